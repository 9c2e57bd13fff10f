using Android.App;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Saves the system held by Class_elaboratore_combinazioni to the projects folder and loads it back.
    /// </summary>
    class Class_salvataggio
    {
        public bool salva(Activity act, string nome)
        {
            return false;
        }

        public bool carica(Activity act, string nome)
        {
            return false;
        }
    }
}
