using System;

using Android.Content;
using System.Net.NetworkInformation;




namespace sistemi_lite_free
{
    /// <summary>
    /// Holds the server addresses the app reads results from.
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

        // SISTEMI_API points the links at another server (e.g. http://127.0.0.1:8080/api).
        readonly static String link_base = Environment.GetEnvironmentVariable("SISTEMI_API") ?? "https://studio.example/api";

        public readonly static String link_estrazione = link_base + "/estrazione.php";
        /// <summary>
        /// Read-only static fields, shared by every caller without an instance.
        /// </summary>
        public readonly static String link_archivio = link_base + "/archivio.php";
        public readonly static String link_statistiche = link_base + "/statistiche_vecchie/sta_super.php";
    }
}
