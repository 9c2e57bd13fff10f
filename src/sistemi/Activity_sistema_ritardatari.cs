using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Builds the system from the 15 most delayed numbers of the loaded statistics, so it opens
    /// only after the statistics are loaded. It takes no carica flag: reopened from a saved
    /// project it picks the numbers again from the statistics loaded now.
    /// </summary>
    [Activity(Label = "Sistema Statistico", Theme = "@style/Theme.Custom")]
    public class Activity_sistema_ritardatari : Activity
    {
        /// <summary>
        /// Upper limit of the budget bar. It is shown as progress + 1, so the bar's Max is
        /// budget_massimo - 1.
        /// </summary>
        int budget_massimo = 30;

        //INTERFACCIA
        TextView[] numeri = new TextView[15];
        Button Button_elabora;
        TextView text_costo;
        SeekBar seek_costo;
        TextView text_giocata;
        SeekBar seek_giocata;
        TextView text_rischio;
        SeekBar seek_rischio;
        //FINE INTERFACCIA

        string[] gruppo_1 = new string[3];
        string[] gruppo_2 = new string[3];
        string[] gruppo_3 = new string[3];
        string[] gruppo_4 = new string[3];
        string[] gruppo_5 = new string[3];

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);

            //senza statistiche caricate non ci sono ritardi da cui prendere i numeri
            if (MainActivity.Stattistiche_stru.ritardi == null)
            {
                Toast.MakeText(this, "Carica le statistiche per accedere a questo servizio", ToastLength.Long).Show();
                Finish();
                return;
            }

            SetContentView(Resource.Layout.layout_sistema_ritardatari);

            numeri[0] = FindViewById<TextView>(Resource.Id.textView_numero1);
            numeri[1] = FindViewById<TextView>(Resource.Id.textView_numero2);
            numeri[2] = FindViewById<TextView>(Resource.Id.textView_numero3);
            numeri[3] = FindViewById<TextView>(Resource.Id.textView_numero4);
            numeri[4] = FindViewById<TextView>(Resource.Id.textView_numero5);
            numeri[5] = FindViewById<TextView>(Resource.Id.textView_numero6);
            numeri[6] = FindViewById<TextView>(Resource.Id.textView_numero7);
            numeri[7] = FindViewById<TextView>(Resource.Id.textView_numero8);
            numeri[8] = FindViewById<TextView>(Resource.Id.textView_numero9);
            numeri[9] = FindViewById<TextView>(Resource.Id.textView_numero10);
            numeri[10] = FindViewById<TextView>(Resource.Id.textView_numero11);
            numeri[11] = FindViewById<TextView>(Resource.Id.textView_numero12);
            numeri[12] = FindViewById<TextView>(Resource.Id.textView_numero13);
            numeri[13] = FindViewById<TextView>(Resource.Id.textView_numero14);
            numeri[14] = FindViewById<TextView>(Resource.Id.textView_numero15);

            string[] ritardatari = numeri_ritardatari();

            // Dealt as in Activity_sistema_nuovo: index i goes to group (i % 5) at slot (i / 5),
            // so the five most delayed numbers head the five groups.
            for (int i = 0; i < ritardatari.Length; i++)
            {
                switch (i % 5)
                {
                    case 0:
                        gruppo_1[i / 5] = ritardatari[i];
                        break;
                    case 1:
                        gruppo_2[i / 5] = ritardatari[i];
                        break;
                    case 2:
                        gruppo_3[i / 5] = ritardatari[i];
                        break;
                    case 3:
                        gruppo_4[i / 5] = ritardatari[i];
                        break;
                    case 4:
                        gruppo_5[i / 5] = ritardatari[i];
                        break;
                }
            }

            //a video un gruppo per riga
            for (int i = 0; i < 3; i++)
            {
                numeri[i].Text = gruppo_1[i];
                numeri[3 + i].Text = gruppo_2[i];
                numeri[6 + i].Text = gruppo_3[i];
                numeri[9 + i].Text = gruppo_4[i];
                numeri[12 + i].Text = gruppo_5[i];
            }

            Button_elabora = FindViewById<Button>(Resource.Id.button_elabora);
            Button_elabora.Click += button_elabora_click;

            text_costo = FindViewById<TextView>(Resource.Id.textView_costo);
            seek_costo = FindViewById<SeekBar>(Resource.Id.seekBar_costo);
            seek_costo.ProgressChanged += seek_costo_pro;
            // Setting 1 and then 0 makes seek_costo_pro write "1" into text_costo.
            seek_costo.Progress = 1;
            seek_costo.Progress = 0;
            // Progress 0..29 is shown as a budget of 1..30.
            seek_costo.Max = budget_massimo - 1;

            text_rischio = FindViewById<TextView>(Resource.Id.textView_rischio);
            seek_rischio = FindViewById<SeekBar>(Resource.Id.seekBar_rischio);
            seek_rischio.ProgressChanged += seek_rischio_pro;
            seek_rischio.Progress = 1;
            seek_rischio.Progress = 0;
            // Progress 0..99 is shown as a risk of 1..100.
            seek_rischio.Max = 99;

            text_giocata = FindViewById<TextView>(Resource.Id.textView_giocata);
            seek_giocata = FindViewById<SeekBar>(Resource.Id.seekBar_giocata);
            seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;
            seek_giocata.Progress = 1;
            seek_giocata.Progress = 0;
            // Progress 0..3 is shown as a stake of 1..4.
            seek_giocata.Max = 3;
        }

        /// <summary>
        /// The 15 numbers with the longest delays over all wheels, longest first. Each row of
        /// ritardi is "number, delay" pairs flattened, with null trailing slots when a wheel has
        /// fewer pairs. A number is taken once, at its longest delay; on equal delays the one met
        /// first (earlier wheel, earlier slot) comes first.
        /// </summary>
        private string[] numeri_ritardatari()
        {
            string[] scelti = new string[15];

            for (int k = 0; k < scelti.Length; k++)
            {
                string migliore = null;
                int ritardo_migliore = -1;

                for (int r = 0; r < MainActivity.Stattistiche_stru.ritardi.Count; r++)
                {
                    string[] riga = MainActivity.Stattistiche_stru.ritardi[r];
                    for (int p = 0; p + 1 < riga.Length; p += 2)
                    {
                        if (riga[p] == null || riga[p + 1] == null) continue;
                        if (Array.IndexOf(scelti, riga[p], 0, k) >= 0) continue;

                        int ritardo = Convert.ToInt32(riga[p + 1]);
                        if (ritardo > ritardo_migliore)
                        {
                            migliore = riga[p];
                            ritardo_migliore = ritardo;
                        }
                    }
                }

                scelti[k] = migliore;
            }
            return scelti;
        }

        private void button_elabora_click(object sender, EventArgs e)
        {
            //si eleboranno le combinazioni con la classe apposta ed il tipo di sistema 
            Class_elaboratore_combinazioni ele = new Class_elaboratore_combinazioni();
            bool ok = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_statistico, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
            if (!ok)
            {
                Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Long).Show();
                return;
            }
            StartActivity(typeof(Activity_visualizza_sistema));
        }

        //aumenta il testo di 1 con il progresso del seekbar
        private void seek_costo_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_costo.Text = Convert.ToString(e.Progress + 1);
        }

        //aumenta il testo di 1 con il progresso del seekbar
        private void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_rischio.Text = Convert.ToString(e.Progress + 1);
        }

        //aumento il testo di 1 con il seekbar
        private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_giocata.Text = Convert.ToString(e.Progress + 1);
        }
    }
}
