/*
 * Adds the past-year test to Activity_visualizza_sistema: carica_test puts layout_test_numeri into
 * linear_test and hooks up its button. A tap reads the archive file of the typed year and passes
 * its text and the current combinations to Class_test.esegui_test. It then lists one line per
 * wheel with the counts that method leaves behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Views;
using Android.Widget;
using sistemi_lite_free.classi;
using sistemi_lite_free.componenti;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Tests the system shown on a past year of the archive (layout_test_numeri in linear_test).
    /// </summary>
    public partial class Activity_visualizza_sistema
    {
        EditText anno_test;
        ListView lista_test;

        /// <summary>
        /// Runs once from OnCreate; the year box starts at the current year, and nothing is read
        /// until the button is tapped.
        /// </summary>
        partial void carica_test()
        {
            View view = this.LayoutInflater.Inflate(Resource.Layout.layout_test_numeri, null);
            FindViewById<LinearLayout>(Resource.Id.linear_test).AddView(view);

            // Searched in the inflated panel, where these ids live.
            anno_test = view.FindViewById<EditText>(Resource.Id.editText_anno_test);
            lista_test = view.FindViewById<ListView>(Resource.Id.listView_test_lista);
            Button button_test = view.FindViewById<Button>(Resource.Id.button_test);

            //anno corrente per iniziare
            anno_test.Text = new Class_tempo().anno_odierno_testo();

            button_test.Click += button_test_click;
        }

        /// <summary>
        /// Reads the year's archive and shows, for each wheel, how many times a combination made
        /// ambo, terno, quaterna and cinquina. A missing or empty year clears the results.
        /// </summary>
        private void button_test_click(object sender, EventArgs e)
        {
            // Cleared first, so a missing or empty year leaves no counts from an earlier test on
            // screen.
            lista_test.Adapter = new Class_custom_listview_semplice(this, new List<lista_semplice>());

            // The typed text goes into the path as is: 2019 looks for 2019.txt in the archive
            // folder.
            string file = MainActivity.percorso_cartella_archivio + "/" + anno_test.Text + ".txt";
            if (!File.Exists(file))
            {
                Toast.MakeText(this, "Archivio dell' anno " + anno_test.Text + " non presente", ToastLength.Short).Show();
                return;
            }
            string testo = "";
            using (StreamReader reader = new StreamReader(file))
            {
                testo = reader.ReadToEnd();
            }
            // An empty year (the current one written when the download failed) has no draws.
            if (testo == string.Empty)
            {
                Toast.MakeText(this, "Nessuna estrazione nell' anno " + anno_test.Text, ToastLength.Short).Show();
                return;
            }

            // esegui_test leaves its counts in static fields of Class_test, which are read right
            // after the call. As the rows below pass them, x1 to x11 follow the wheels Bari to
            // Nazionale, and the suffixes 2 to 5 stand for ambo to cinquina.
            Class_test test = new Class_test();
            test.esegui_test(testo, Class_elaboratore_combinazioni.lista_combinazioni);

            List<lista_semplice> righe = new List<lista_semplice>();
            righe.Add(riga_test("Bari", Class_test.x1_2, Class_test.x1_3, Class_test.x1_4, Class_test.x1_5));
            righe.Add(riga_test("Cagliari", Class_test.x2_2, Class_test.x2_3, Class_test.x2_4, Class_test.x2_5));
            righe.Add(riga_test("Firenze", Class_test.x3_2, Class_test.x3_3, Class_test.x3_4, Class_test.x3_5));
            righe.Add(riga_test("Genova", Class_test.x4_2, Class_test.x4_3, Class_test.x4_4, Class_test.x4_5));
            righe.Add(riga_test("Milano", Class_test.x5_2, Class_test.x5_3, Class_test.x5_4, Class_test.x5_5));
            righe.Add(riga_test("Napoli", Class_test.x6_2, Class_test.x6_3, Class_test.x6_4, Class_test.x6_5));
            righe.Add(riga_test("Palermo", Class_test.x7_2, Class_test.x7_3, Class_test.x7_4, Class_test.x7_5));
            righe.Add(riga_test("Roma", Class_test.x8_2, Class_test.x8_3, Class_test.x8_4, Class_test.x8_5));
            righe.Add(riga_test("Torino", Class_test.x9_2, Class_test.x9_3, Class_test.x9_4, Class_test.x9_5));
            righe.Add(riga_test("Venezia", Class_test.x10_2, Class_test.x10_3, Class_test.x10_4, Class_test.x10_5));
            righe.Add(riga_test("Nazionale", Class_test.x11_2, Class_test.x11_3, Class_test.x11_4, Class_test.x11_5));
            lista_test.Adapter = new Class_custom_listview_semplice(this, righe);
        }

        /// <summary>
        /// Gives a row such as "Bari: ambo 3 terno 1 quaterna 0 cinquina 0".
        /// </summary>
        private lista_semplice riga_test(string ruota, int ambo, int terno, int quaterna, int cinquina)
        {
            lista_semplice riga = new lista_semplice();
            riga.testo = ruota + ": ambo " + ambo + " terno " + terno + " quaterna " + quaterna + " cinquina " + cinquina;
            return riga;
        }
    }
}
