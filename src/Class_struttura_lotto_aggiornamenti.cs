/*
 * Declares an empty class in this namespace, with no fields or members.
 */
namespace sistemi_lite_free
{
    class Class_struttura_lotto_aggiornamenti
    {
    }
}
