/*
 * Lets the user pick fifteen numbers in five groups of three with seek bars, plus cost, risk and
 * play values. It passes them to Class_elaboratore_combinazioni.elabora as a sistema_15 and then
 * opens Activity_visualizza_sistema. Each bar writes to a text view through a ProgressChanged
 * handler that adds its group's offset, and the click handler reads only those texts. OnCreate
 * must attach the handlers before it sets progress. When the static carica is true, it then moves
 * the bars to the numbers held in Class_elaboratore_combinazioni.numeri.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace sistemi_lite_free.sistemi
{
    [Activity(Label = "Sistema 15 numeri", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, Theme = "@style/Theme.Custom")]
    public class Activity_sistema15 : Activity
    {

        /// <summary>
        /// Upper end of the cost text. seek_costo.Max is set to this minus one, so with 30 the cost
        /// runs from 1 to 30.
        /// </summary>
        int budget_massimo = 30;

        //INTERFACCIA
        TextView numero_1, numero_2, numero_3, numero_5, numero_6, numero_7, numero_9, numero_10, numero_11, numero_13, numero_14, numero_15, numero_17, numero_18, numero_19;
        /// <summary>
        /// Each bar pairs with the numero_ view of the same suffix. The suffixes skip 4, 8, 12 and
        /// 16, so the groups are 1-3, 5-7, 9-11, 13-15 and 17-19.
        /// </summary>
        SeekBar SeekBarnumero_1, SeekBarnumero_2, SeekBarnumero_3, SeekBarnumero_5, SeekBarnumero_6, SeekBarnumero_7, SeekBarnumero_9, SeekBarnumero_10,
            SeekBarnumero_11, SeekBarnumero_13, SeekBarnumero_14, SeekBarnumero_15, SeekBarnumero_17, SeekBarnumero_18, SeekBarnumero_19;
        Button Button_elabora;
        TextView text_costo;
        SeekBar seek_costo;
        TextView text_giocata;
        SeekBar seek_giocata;
        TextView text_rischio;
        SeekBar seek_rischio;
        //variabile usata in caso di caricamento d un progetto altrimenti resta false
        public static bool carica = false;
        //FINE INTERFACCIA

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.custom_sis15);
            //il resto

            //si prendono tutte le varie textview dell'app
            numero_1 = FindViewById<TextView>(Resource.Id.TextView1_sist15);

            numero_2 = FindViewById<TextView>(Resource.Id.TextView2_sist15);
            numero_3 = FindViewById<TextView>(Resource.Id.TextView3_sist15);
            numero_5 = FindViewById<TextView>(Resource.Id.TextView5_sist15);
            numero_6 = FindViewById<TextView>(Resource.Id.TextView6_sist15);
            numero_7 = FindViewById<TextView>(Resource.Id.TextView7_sist15);
            numero_9 = FindViewById<TextView>(Resource.Id.TextView9_sist15);
            numero_10 = FindViewById<TextView>(Resource.Id.TextView10_sist15);
            numero_11 = FindViewById<TextView>(Resource.Id.TextView11_sist15);
            numero_13 = FindViewById<TextView>(Resource.Id.TextView13_sist15);
            numero_14 = FindViewById<TextView>(Resource.Id.TextView14_sist15);
            numero_15 = FindViewById<TextView>(Resource.Id.TextView15_sist15);
            numero_17 = FindViewById<TextView>(Resource.Id.TextView17_sist15);
            numero_18 = FindViewById<TextView>(Resource.Id.TextView18_sist15);
            numero_19 = FindViewById<TextView>(Resource.Id.TextView19_sist15);

            //si prendono i vari seekbar dell'app
            SeekBarnumero_1 = FindViewById<SeekBar>(Resource.Id.SeekBar1_sist15);
            SeekBarnumero_2 = FindViewById<SeekBar>(Resource.Id.SeekBar2_sist15);
            SeekBarnumero_3 = FindViewById<SeekBar>(Resource.Id.SeekBar3_sist15);
            SeekBarnumero_5 = FindViewById<SeekBar>(Resource.Id.SeekBar5_sist15);
            SeekBarnumero_6 = FindViewById<SeekBar>(Resource.Id.SeekBar6_sist15);
            SeekBarnumero_7 = FindViewById<SeekBar>(Resource.Id.SeekBar7_sist15);
            SeekBarnumero_9 = FindViewById<SeekBar>(Resource.Id.SeekBar9_sist15);
            SeekBarnumero_10 = FindViewById<SeekBar>(Resource.Id.SeekBar10_sist15);
            SeekBarnumero_11 = FindViewById<SeekBar>(Resource.Id.SeekBar11_sist15);
            SeekBarnumero_13 = FindViewById<SeekBar>(Resource.Id.SeekBar13_sist15);
            SeekBarnumero_14 = FindViewById<SeekBar>(Resource.Id.SeekBar14_sist15);
            SeekBarnumero_15 = FindViewById<SeekBar>(Resource.Id.SeekBar15_sist15);
            SeekBarnumero_17 = FindViewById<SeekBar>(Resource.Id.SeekBar17_sist15);
            SeekBarnumero_18 = FindViewById<SeekBar>(Resource.Id.SeekBar18_sist15);
            SeekBarnumero_19 = FindViewById<SeekBar>(Resource.Id.SeekBar19_sist15);

            //si impostano gli eventi di cambio di stato del seekbar associati ai textview
            //GRUPPO 1
            SeekBarnumero_1.ProgressChanged += primo_gruppo_evento;
            // The three bars of a group share one handler, which tells them apart by comparing the
            // sender with each field by reference.
            SeekBarnumero_2.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_3.ProgressChanged += primo_gruppo_evento;
            //GRUPPO 2
            SeekBarnumero_5.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_6.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_7.ProgressChanged += secondo_gruppo_evento;
            //GRUPPO 3
            SeekBarnumero_9.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_10.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_11.ProgressChanged += terzo_gruppo_evento;
            //GRUPPO 4
            SeekBarnumero_13.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_14.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_15.ProgressChanged += quarto_gruppo_evento;
            //GRUPPO 5
            SeekBarnumero_17.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_18.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_19.ProgressChanged += quinto_gruppo_evento;
            //si imostano i valori di partenza al seekbar in modo da fargli aumentare i textview
            //GRUPPO 1
            SeekBarnumero_1.Progress = 1;
            // ProgressChanged fires only when the value actually changes. Setting 0 on a bar
            // already at 0 would leave its text unset, so the bar goes to 1 first and then back to
            // 0, which makes the handler write the group's lowest number.
            SeekBarnumero_1.Progress = 0;
            // The three bars of a group start on different values, giving 1, 2, 3 in group 1 and
            // 19, 20, 21 in group 2. This default choice passes the duplicate check in
            // button_elabora_click.
            SeekBarnumero_2.Progress = 1;
            SeekBarnumero_3.Progress = 2;
            //GRUPPO 2
            SeekBarnumero_5.Progress = 1;
            SeekBarnumero_5.Progress = 0;
            SeekBarnumero_6.Progress = 1;
            SeekBarnumero_7.Progress = 2;
            //GRUPPO 3
            SeekBarnumero_9.Progress = 1;
            SeekBarnumero_9.Progress = 0;
            SeekBarnumero_10.Progress = 1;
            SeekBarnumero_11.Progress = 2;
            //GRUPPO 4
            SeekBarnumero_13.Progress = 1;
            SeekBarnumero_13.Progress = 0;
            SeekBarnumero_14.Progress = 1;
            SeekBarnumero_15.Progress = 2;
            //GRUPPO 5
            SeekBarnumero_17.Progress = 1;
            SeekBarnumero_17.Progress = 0;
            SeekBarnumero_18.Progress = 1;
            SeekBarnumero_19.Progress = 2;

            //prendo il bottone di elaborazione

            Button_elabora = FindViewById<Button>(Resource.Id.button_eleborazione_sistema15);

            Button_elabora.Click += button_elabora_click;

            //prendo le altre var d interfaccia
            text_costo = FindViewById<TextView>(Resource.Id.text_costo_sist15);
            seek_costo = FindViewById<SeekBar>(Resource.Id.seek_costo_sist15);
            seek_costo.ProgressChanged += seek_costo_pro;
            // The same 1-then-0 step makes text_costo read "1" from the start.
            // button_elabora_click converts this text with Convert.ToInt32, which throws on an
            // empty string.
            seek_costo.Progress = 1;
            seek_costo.Progress = 0;
            // Max is set after the progress, so the handler has already run. With budget_massimo
            // at 30, progress 0 to 29 shows 1 to 30.
            seek_costo.Max = budget_massimo - 1;

            text_rischio = FindViewById<TextView>(Resource.Id.text_rischio_sist15);
            seek_rischio = FindViewById<SeekBar>(Resource.Id.seek_rischio_sist15);
            seek_rischio.ProgressChanged += seek_rischio_pro;
            seek_rischio.Progress = 1;
            seek_rischio.Progress = 0;
            // Progress 0 to 99 shows a risk from 1 to 100.
            seek_rischio.Max = 99;

            text_giocata = FindViewById<TextView>(Resource.Id.text_giocata_sist15);
            seek_giocata = FindViewById<SeekBar>(Resource.Id.seek_giocata_sistema15);
            seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;
            seek_giocata.Progress = 1;
            seek_giocata.Progress = 0;
            // Progress 0 to 3 shows a play value from 1 to 4.
            seek_giocata.Max = 3;

            //se si è scelto caricare un progetto si devono caricare anche i dati d quel progetto
            if (carica)
            {

                // Needs at least five arrays in numeri, each with at least three numeric strings.
                // A short array throws here, and Convert.ToInt32 throws on text that is not a
                // number. Android's SeekBar clamps a progress outside its range.
                string[] num1 = Class_elaboratore_combinazioni.numeri[0];
                string[] num2 = Class_elaboratore_combinazioni.numeri[1];
                string[] num3 = Class_elaboratore_combinazioni.numeri[2];
                string[] num4 = Class_elaboratore_combinazioni.numeri[3];
                string[] num5 = Class_elaboratore_combinazioni.numeri[4];

                /* TOGLIENDO 1 PER I NUMERI PERCHè LIMPOSTAZIONE SOPRA AUMENTO DI 1 PER IL PROGRESSO DEL SEEKBAR PER I NUMERI 
                 * INVECE PER I 19 SI AUMENTA E SI TOGLIE IN BASE AL GRUPPO CHE SI PRENDE QUINDI SI LASCIA A 19
                */
                    SeekBarnumero_1.Progress = Convert.ToInt32(num1[0]) - 1;
                    SeekBarnumero_2.Progress = Convert.ToInt32(num1[1]) - 1;
                    SeekBarnumero_3.Progress = Convert.ToInt32(num1[2]) - 1;

                    // Subtracting the group offset undoes the handler's addition. A saved 20 in
                    // group 2 gives progress 1, and the handler then shows 20 again. The handler
                    // fires only if this differs from the default progress set above.
                    SeekBarnumero_5.Progress = Convert.ToInt32(num2[0]) - 19;
                    SeekBarnumero_6.Progress = Convert.ToInt32(num2[1]) - 19;
                    SeekBarnumero_7.Progress = Convert.ToInt32(num2[2]) - 19;

                    // Group 3 uses offset 37, so a saved 40 becomes progress 3.
                    SeekBarnumero_9.Progress = Convert.ToInt32(num3[0]) - 37;
                    SeekBarnumero_10.Progress = Convert.ToInt32(num3[1]) - 37;
                    SeekBarnumero_11.Progress = Convert.ToInt32(num3[2]) - 37;

                    // Group 4 uses offset 55, so a saved 55 becomes progress 0.
                    SeekBarnumero_13.Progress = Convert.ToInt32(num4[0]) - 55;
                    SeekBarnumero_14.Progress = Convert.ToInt32(num4[1]) - 55;
                    SeekBarnumero_15.Progress = Convert.ToInt32(num4[2]) - 55;

                    // Group 5 uses offset 73, the last of the steps of 18 after 1, 19, 37 and 55.
                    SeekBarnumero_17.Progress = Convert.ToInt32(num5[0]) - 73;
                    SeekBarnumero_18.Progress = Convert.ToInt32(num5[1]) - 73;
                    SeekBarnumero_19.Progress = Convert.ToInt32(num5[2]) - 73;
                
            }
            //imposto il titolo dell'app
            FindViewById<TextView>(Resource.Id.text_titolo_app).Text = "Sistema 15 numeri";
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // forzo il garbage collector 
            GC.Collect();

        }

        /// <summary>
        /// Shows progress plus 1, so progress 0 shows 1 and progress 2 shows 3. Each if compares
        /// the sender with one field, so exactly one text changes per event.
        /// </summary>
        private void primo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {

            SeekBar sb = (SeekBar)sender;

            if (sb == SeekBarnumero_1)
            {
                numero_1.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (sb == SeekBarnumero_2)
            {
                numero_2.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (sb == SeekBarnumero_3)
            {
                numero_3.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }

        }

        /// <summary>
        /// Offset 19: progress 0 shows 19 and progress 5 shows 24.
        /// </summary>
        private void secondo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {

            SeekBar sb = (SeekBar)sender;

            if (sb == SeekBarnumero_5)
            {
                numero_5.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (sb == SeekBarnumero_6)
            {
                numero_6.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (sb == SeekBarnumero_7)
            {
                numero_7.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
        }

        /// <summary>
        /// Offset 37, 18 above group 2: progress 0 shows 37 and progress 3 shows 40.
        /// </summary>
        private void terzo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {

            SeekBar sb = (SeekBar)sender;

            if (sb == SeekBarnumero_9)
            {
                numero_9.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (sb == SeekBarnumero_10)
            {
                numero_10.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (sb == SeekBarnumero_11)
            {
                numero_11.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
        }

        /// <summary>
        /// Offset 55: progress 0 shows 55 and progress 10 shows 65.
        /// </summary>
        private void quarto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {

            SeekBar sb = (SeekBar)sender;

            if (sb == SeekBarnumero_13)
            {
                numero_13.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (sb == SeekBarnumero_14)
            {
                numero_14.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (sb == SeekBarnumero_15)
            {
                numero_15.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
        }

        /// <summary>
        /// Offset 73: progress 0 shows 73 and progress 2 shows 75.
        /// </summary>
        private void quinto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {

            SeekBar sb = (SeekBar)sender;

            if (sb == SeekBarnumero_17)
            {
                numero_17.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (sb == SeekBarnumero_18)
            {
                numero_18.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (sb == SeekBarnumero_19)
            {
                numero_19.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
        }

        //al click del bottone di elaborazione d questo sistema vengono richiamate varie funzioni
        private void button_elabora_click(object sender, EventArgs e)
        {
            //dapprima si controlla che nei vari seekbar impostati nessun numero sia uguale o no perche nel caso non funzioni il sistema

            //GRUPPO 1

            bool ugu = controlla_ugualianze_gruppo(numero_1.Text, numero_2.Text, numero_3.Text);
            // Within a group every text comes from the same offset, so equal texts mean equal bar
            // positions. The checks stop at the first group with a repeat, so only that group is
            // named in the toast and nothing is elaborated.
            if (ugu) { Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 1", ToastLength.Short).Show(); return; }

            //GRUPPO 2

            ugu = controlla_ugualianze_gruppo(numero_5.Text, numero_6.Text, numero_7.Text);
            if (ugu) { Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 2", ToastLength.Short).Show(); return; }

            //GRUPPO 3

            ugu = controlla_ugualianze_gruppo(numero_9.Text, numero_10.Text, numero_11.Text);
            if (ugu) { Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 3", ToastLength.Short).Show(); return; }
            //GRUPPO 4

            ugu = controlla_ugualianze_gruppo(numero_13.Text, numero_14.Text, numero_15.Text);
            if (ugu) { Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 4", ToastLength.Short).Show(); return; }
            //GRUPPO 5

            ugu = controlla_ugualianze_gruppo(numero_17.Text, numero_18.Text, numero_19.Text);
            // Passing all five checks guarantees three different numbers inside each group.
            // Numbers are not compared across groups.
            if (ugu) { Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 5", ToastLength.Short).Show(); return; }

            //si prendono i vari textview
            string[] gruppo1 = new string[] { numero_1.Text, numero_2.Text, numero_3.Text };
            string[] gruppo2 = new string[] { numero_5.Text, numero_6.Text, numero_7.Text };
            string[] gruppo3 = new string[] { numero_9.Text, numero_10.Text, numero_11.Text };
            string[] gruppo4 = new string[] { numero_13.Text, numero_14.Text, numero_15.Text };
            // Copies the displayed texts in bar order, so each array holds the group's first,
            // second and third numbers as strings, matching the layout read back from numeri when
            // loading.
            string[] gruppo5 = new string[] { numero_17.Text, numero_18.Text, numero_19.Text };

            //si eleboranno le combinazioni con la classe apposta ed il tipo di sistema 
            Class_elaboratore_combinazioni ele = new Class_elaboratore_combinazioni();
            // Cost, risk and play are read from their texts rather than from the bars, so they
            // carry the +1 shift: a cost bar at 0 sends 1. A false result keeps this screen open
            // with a long toast, and only a true result opens Activity_visualizza_sistema.
            bool ok = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_15, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo1, gruppo2, gruppo3, gruppo4, gruppo5);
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
            // Progress 0 shows 1 and progress 29 shows 30.
            text_costo.Text = Convert.ToString(e.Progress + 1);
        }

        //aumenta il testo di 1 con il progresso del seekbar
        private void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Progress 0 shows 1 and progress 99 shows 100.
            text_rischio.Text = Convert.ToString(e.Progress + 1);
        }

        //aumento il testo di 1 con il seekbar
        private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Progress 0 shows 1 and progress 3 shows 4.
            text_giocata.Text = Convert.ToString(e.Progress + 1);
        }

        //il seguente metodo controlla se nel gruppo ci sono numeri uguali, se è cosi ritorna true altrimenti false
        private bool controlla_ugualianze_gruppo(string numero1, string numero2, string numero3)
        {
            // Tests all three pairs with ordinal string equality. With "5", "7", "5" the first
            // test fails and the second returns true. Every text is produced by Convert.ToString
            // of an int, so equal numbers give equal strings.
            if (numero1.Equals(numero2)) { return true; }
            if (numero1.Equals(numero3)) { return true; }
            if (numero2.Equals(numero3)) { return true; }
            return false;
        }

    }
}
