using System;

using Android.Content;
using System.Net.NetworkInformation;




namespace sistemi_lite_free
{
    /// <summary>
    /// Holds the fixed server addresses the app reads results from.
    /// </summary>
    class Class_settaggi
    {
        //costruttore
        public Class_settaggi()
        {

        }


        /*
         * link risultati
         */

        public readonly static String link_estrazione = "https://studio.example/api/estrazione.php";
        /// <summary>
        /// Read-only static fields, shared by every caller without an instance.
        /// </summary>
        public readonly static String link_archivio = "https://studio.example/api/archivio.php";
        public readonly static String link_statistiche = "https://studio.example/api/statistiche_vecchie/sta_super.php";
    }
}
