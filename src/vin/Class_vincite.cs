using Android.App;

namespace sistemi_lite_free.vin
{
    /// <summary>
    /// Checks the loaded system against the latest draw.
    /// </summary>
    class Class_vincite
    {
        public bool controllo_vincite(Activity act)
        {
            return false;
        }
    }

    class risultato_vincita
    {
    }

    class risultato_vincita_euro
    {
    }

    class risultato_vincite_totali
    {
    }
}
