using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

using sistemi_lite_free.componenti;

namespace sistemi_lite_free.archivio
{
    /// <summary>
    /// One list for both screens: first the years of the archive folder, then the draws of the
    /// year tapped. Back from the draws shows the years again.
    /// </summary>
    [Activity(Label = "Archivio", Theme = "@style/Theme.Custom")]
    public class Activity_archivio : Activity
    {
        ListView lista;

        List<lista_semplice> lista_s;

        // true while the list shows the draws of a year
        bool estrazioni_visibili = false;

        // the wheels in the order of the year files
        static readonly string[] ruote = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_archivio);

            lista = FindViewById<ListView>(Resource.Id.listView_archivio);
            lista.ItemClick += Lista_ItemClick;

            carica_anni();
        }

        public override void OnBackPressed()
        {
            if (estrazioni_visibili)
            {
                carica_anni();
                return;
            }
            base.OnBackPressed();
        }

        private void Lista_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (estrazioni_visibili)
            {
                return;
            }
            carica_estrazioni(lista_s[e.Position].testo);
        }

        /// <summary>
        /// The file names without .txt, newest year first.
        /// </summary>
        private void carica_anni()
        {
            string[] file = Directory.GetFiles(MainActivity.percorso_cartella_archivio, "*.txt");
            Array.Sort(file);
            Array.Reverse(file);
            lista_s = new List<lista_semplice>();
            foreach (string f in file)
            {
                lista_s.Add(new lista_semplice { testo = Path.GetFileNameWithoutExtension(f) });
            }
            lista.Adapter = new Class_custom_listview_semplice(this, lista_s);
            estrazioni_visibili = false;
        }

        /// <summary>
        /// The year's text as the app stores it: draws separated by ';', fields by ',' (contest,
        /// date, then five numbers for each wheel). The file lists the oldest draw first, so it is
        /// read backwards.
        /// </summary>
        private void carica_estrazioni(string anno)
        {
            string testo = File.ReadAllText(MainActivity.percorso_cartella_archivio + "/" + anno + ".txt");
            if (testo == String.Empty)
            {
                Toast.MakeText(this, "Nessuna estrazione", ToastLength.Short).Show();
                return;
            }
            var estrazioni = testo.Split(';');
            List<lista_semplice> righe = new List<lista_semplice>();
            for (int x = estrazioni.Length - 1; x >= 0; x--)
            {
                var campi = estrazioni[x].Split(',');
                if (campi.Length < 57) continue;
                string riga = "Concorso " + campi[0] + " del " + campi[1];
                for (int r = 0; r < 11; r++)
                {
                    riga += " - " + ruote[r];
                    for (int n = 0; n < 5; n++)
                    {
                        riga += " " + campi[2 + r * 5 + n];
                    }
                }
                righe.Add(new lista_semplice { testo = riga });
            }
            lista.Adapter = new Class_custom_listview_semplice(this, righe);
            estrazioni_visibili = true;
        }
    }
}
