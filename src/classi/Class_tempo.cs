using System;

namespace sistemi_lite_free.classi
{
    /// <summary>
    /// Today's date as the app writes it.
    /// </summary>
    class Class_tempo
    {
        public string anno_odierno_testo()
        {
            return DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// "dd/MM/yyyy HH:mm", the text permesso_aggiornamento splits back.
        /// </summary>
        public string testo_data_odierna_piu_ora()
        {
            return DateTime.Now.ToString("dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
