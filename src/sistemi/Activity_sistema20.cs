/*
 * Lets the user pick twenty numbers in five groups of four with sliders, and set three more
 * sliders for cost, risk and play. It then passes everything to Class_elaboratore_combinazioni for
 * processing. Each group's four sliders share one handler, which writes the slider progress plus a
 * fixed group offset (1, 19, 37, 55, 73) into the matching label. Those label texts are the values
 * later read back, checked and sent. OnCreate wires the handlers before setting starting
 * positions, so the labels fill at once. When the static carica flag is set, it then moves the
 * sliders to the numbers held in Class_elaboratore_combinazioni.numeri. Pressing the button
 * rejects any group with a repeated number, runs elabora, and on success opens
 * Activity_visualizza_sistema.
 */
using System;

using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Java.Util;
using Android.Util;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Because orientation, keyboard and screen size changes are handled by the activity itself,
    /// Android does not recreate it on rotation. OnCreate is not rerun then, so slider positions
    /// and label texts stay as the user left them.
    /// </summary>
    [Activity(Label = "Sistema 20 numeri", Theme = "@style/Theme.Custom", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class Activity_sistema20 : Activity
    {
        /// <summary>
        /// Labels that show the chosen numbers. Their Text, not the slider progress, is what
        /// button_elabora_click checks and sends on, so every slider change must pass through a
        /// handler that rewrites its label.
        /// </summary>
        TextView numero_1, numero_2, numero_3, numero_4, numero_5, numero_6, numero_7, numero_8, numero_9, numero_10, numero_11, numero_12, numero_13, numero_14, numero_15, numero_16, numero_17, numero_18, numero_19, numero_20;
        /// <summary>
        /// Sliders 1-4, 5-8, 9-12, 13-16 and 17-20 form the five groups. Each group is wired to its
        /// own handler, which adds that group's offset to the progress.
        /// </summary>
        SeekBar SeekBarnumero_1, SeekBarnumero_2, SeekBarnumero_3, SeekBarnumero_4, SeekBarnumero_5, SeekBarnumero_6, SeekBarnumero_7, SeekBarnumero_8, SeekBarnumero_9, SeekBarnumero_10, SeekBarnumero_11, SeekBarnumero_12, SeekBarnumero_13, SeekBarnumero_14, SeekBarnumero_15, SeekBarnumero_16, SeekBarnumero_17, SeekBarnumero_18, SeekBarnumero_19, SeekBarnumero_20;
        Button Button_elabora;
        TextView text_costo;
        SeekBar seek_costo;
        TextView text_giocata;
        SeekBar seek_giocata;
        TextView text_rischio;
        SeekBar seek_rischio;
        /// <summary>
        /// When true, OnCreate restores the twenty sliders from
        /// Class_elaboratore_combinazioni.numeri instead of keeping the defaults. It is static, so
        /// its value is shared by every instance of this activity, and it is read only in OnCreate.
        /// </summary>
        public static bool carica;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires window features to be requested before the content view is set, so
            // this call has to stay ahead of SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.sistema_20);
            numero_1 = FindViewById<TextView>(Resource.Id.textView1);
            numero_2 = FindViewById<TextView>(Resource.Id.textView2);
            numero_3 = FindViewById<TextView>(Resource.Id.textView3);
            numero_4 = FindViewById<TextView>(Resource.Id.textView4);
            numero_5 = FindViewById<TextView>(Resource.Id.textView5);
            numero_6 = FindViewById<TextView>(Resource.Id.textView6);
            numero_7 = FindViewById<TextView>(Resource.Id.textView7);
            numero_8 = FindViewById<TextView>(Resource.Id.textView8);
            numero_9 = FindViewById<TextView>(Resource.Id.textView9);
            numero_10 = FindViewById<TextView>(Resource.Id.textView10);
            numero_11 = FindViewById<TextView>(Resource.Id.textView11);
            numero_12 = FindViewById<TextView>(Resource.Id.textView12);
            numero_13 = FindViewById<TextView>(Resource.Id.textView13);
            numero_14 = FindViewById<TextView>(Resource.Id.textView14);
            numero_15 = FindViewById<TextView>(Resource.Id.textView15);
            numero_16 = FindViewById<TextView>(Resource.Id.textView16);
            numero_17 = FindViewById<TextView>(Resource.Id.textView17);
            numero_18 = FindViewById<TextView>(Resource.Id.textView18);
            numero_19 = FindViewById<TextView>(Resource.Id.textView19);
            numero_20 = FindViewById<TextView>(Resource.Id.textView20);
            SeekBarnumero_1 = FindViewById<SeekBar>(Resource.Id.seekBar1);
            SeekBarnumero_2 = FindViewById<SeekBar>(Resource.Id.seekBar2);
            SeekBarnumero_3 = FindViewById<SeekBar>(Resource.Id.seekBar3);
            SeekBarnumero_4 = FindViewById<SeekBar>(Resource.Id.seekBar4);
            SeekBarnumero_5 = FindViewById<SeekBar>(Resource.Id.seekBar5);
            SeekBarnumero_6 = FindViewById<SeekBar>(Resource.Id.seekBar6);
            SeekBarnumero_7 = FindViewById<SeekBar>(Resource.Id.seekBar7);
            SeekBarnumero_8 = FindViewById<SeekBar>(Resource.Id.seekBar8);
            SeekBarnumero_9 = FindViewById<SeekBar>(Resource.Id.seekBar9);
            SeekBarnumero_10 = FindViewById<SeekBar>(Resource.Id.seekBar10);
            SeekBarnumero_11 = FindViewById<SeekBar>(Resource.Id.seekBar11);
            SeekBarnumero_12 = FindViewById<SeekBar>(Resource.Id.seekBar12);
            SeekBarnumero_13 = FindViewById<SeekBar>(Resource.Id.seekBar13);
            SeekBarnumero_14 = FindViewById<SeekBar>(Resource.Id.seekBar14);
            SeekBarnumero_15 = FindViewById<SeekBar>(Resource.Id.seekBar15);
            SeekBarnumero_16 = FindViewById<SeekBar>(Resource.Id.seekBar16);
            SeekBarnumero_17 = FindViewById<SeekBar>(Resource.Id.seekBar17);
            SeekBarnumero_18 = FindViewById<SeekBar>(Resource.Id.seekBar18);
            SeekBarnumero_19 = FindViewById<SeekBar>(Resource.Id.seekBar19);
            SeekBarnumero_20 = FindViewById<SeekBar>(Resource.Id.seekBar20);
            // The handlers are attached before the Progress assignments below, so those
            // assignments already run the handlers and fill the labels.
            SeekBarnumero_1.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(primo_gruppo_evento);
            SeekBarnumero_2.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(primo_gruppo_evento);
            SeekBarnumero_3.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(primo_gruppo_evento);
            SeekBarnumero_4.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(primo_gruppo_evento);
            SeekBarnumero_5.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(secondo_gruppo_evento);
            SeekBarnumero_6.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(secondo_gruppo_evento);
            SeekBarnumero_7.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(secondo_gruppo_evento);
            SeekBarnumero_8.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(secondo_gruppo_evento);
            SeekBarnumero_9.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(terzo_gruppo_evento);
            SeekBarnumero_10.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(terzo_gruppo_evento);
            SeekBarnumero_11.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(terzo_gruppo_evento);
            SeekBarnumero_12.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(terzo_gruppo_evento);
            SeekBarnumero_13.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quarto_gruppo_evento);
            SeekBarnumero_14.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quarto_gruppo_evento);
            SeekBarnumero_15.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quarto_gruppo_evento);
            SeekBarnumero_16.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quarto_gruppo_evento);
            SeekBarnumero_17.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quinto_gruppo_evento);
            SeekBarnumero_18.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quinto_gruppo_evento);
            SeekBarnumero_19.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quinto_gruppo_evento);
            SeekBarnumero_20.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(quinto_gruppo_evento);
            // Setting 1 and then 0 forces a change of value, so the handler runs and label 1 shows
            // 1 even if the slider started at 0. Sliders 2-4 are set to 1, 2 and 3, giving labels
            // 2, 3 and 4, so the default group has no repeats and passes the duplicate check.
            SeekBarnumero_1.Progress = 1;
            SeekBarnumero_1.Progress = 0;
            SeekBarnumero_2.Progress = 1;
            SeekBarnumero_3.Progress = 2;
            SeekBarnumero_4.Progress = 3;
            // Group two repeats the pattern with offset 19, so its default labels read 19, 20, 21
            // and 22. Groups three to five do the same with offsets 37, 55 and 73.
            SeekBarnumero_5.Progress = 1;
            SeekBarnumero_5.Progress = 0;
            SeekBarnumero_6.Progress = 1;
            SeekBarnumero_7.Progress = 2;
            SeekBarnumero_8.Progress = 3;
            SeekBarnumero_9.Progress = 1;
            SeekBarnumero_9.Progress = 0;
            SeekBarnumero_10.Progress = 1;
            SeekBarnumero_11.Progress = 2;
            SeekBarnumero_12.Progress = 3;
            SeekBarnumero_13.Progress = 1;
            SeekBarnumero_13.Progress = 0;
            SeekBarnumero_14.Progress = 1;
            SeekBarnumero_15.Progress = 2;
            SeekBarnumero_16.Progress = 3;
            SeekBarnumero_17.Progress = 1;
            SeekBarnumero_17.Progress = 0;
            SeekBarnumero_18.Progress = 1;
            SeekBarnumero_19.Progress = 2;
            SeekBarnumero_20.Progress = 3;
            Button_elabora = FindViewById<Button>(Resource.Id.button1);
            Button_elabora.Click += new EventHandler(button_elabora_click);
            text_costo = FindViewById<TextView>(Resource.Id.textView21);
            seek_costo = FindViewById<SeekBar>(Resource.Id.seekBar21);
            seek_costo.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(seek_costo_pro);
            // The 1-then-0 step fills the cost label with 1. Max is then set to budget_massimo - 1
            // = 29, so the label can range from 1 to 30.
            seek_costo.Progress = 1;
            seek_costo.Progress = 0;
            seek_costo.Max = budget_massimo - 1;
            text_rischio = FindViewById<TextView>(Resource.Id.textView23);
            seek_rischio = FindViewById<SeekBar>(Resource.Id.seekBar22);
            seek_rischio.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(seek_rischio_pro);
            seek_rischio.Progress = 1;
            seek_rischio.Progress = 0;
            // With Max 99 and the label showing progress + 1, the risk value runs from 1 to 100.
            seek_rischio.Max = 99;
            text_giocata = FindViewById<TextView>(Resource.Id.textView25);
            seek_giocata = FindViewById<SeekBar>(Resource.Id.seekBar23);
            seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;
            seek_giocata.Progress = 1;
            seek_giocata.Progress = 0;
            // With Max 3, the play value shown runs from 1 to 4.
            seek_giocata.Max = 3;
            // Each group array read here must hold at least four numeric strings, or the indexing
            // or Convert.ToInt32 throws.
            if (carica)
            {
                string[] primo_gruppo = Class_elaboratore_combinazioni.numeri[0];
                string[] secondo_gruppo = Class_elaboratore_combinazioni.numeri[1];
                string[] terzo_gruppo = Class_elaboratore_combinazioni.numeri[2];
                string[] quarto_gruppo = Class_elaboratore_combinazioni.numeri[3];
                string[] quinto_gruppo = Class_elaboratore_combinazioni.numeri[4];
                // Subtracting the group offset undoes the handler's mapping. For example, a stored
                // "20" in group two becomes progress 20 - 19 = 1, which the handler shows again as
                // 20. Setting Progress fires the handler, so the labels follow.
                SeekBarnumero_1.Progress = Convert.ToInt32(primo_gruppo[0]) - 1;
                SeekBarnumero_2.Progress = Convert.ToInt32(primo_gruppo[1]) - 1;
                SeekBarnumero_3.Progress = Convert.ToInt32(primo_gruppo[2]) - 1;
                SeekBarnumero_4.Progress = Convert.ToInt32(primo_gruppo[3]) - 1;
                SeekBarnumero_5.Progress = Convert.ToInt32(secondo_gruppo[0]) - 19;
                SeekBarnumero_6.Progress = Convert.ToInt32(secondo_gruppo[1]) - 19;
                SeekBarnumero_7.Progress = Convert.ToInt32(secondo_gruppo[2]) - 19;
                SeekBarnumero_8.Progress = Convert.ToInt32(secondo_gruppo[3]) - 19;
                SeekBarnumero_9.Progress = Convert.ToInt32(terzo_gruppo[0]) - 37;
                SeekBarnumero_10.Progress = Convert.ToInt32(terzo_gruppo[1]) - 37;
                SeekBarnumero_11.Progress = Convert.ToInt32(terzo_gruppo[2]) - 37;
                SeekBarnumero_12.Progress = Convert.ToInt32(terzo_gruppo[3]) - 37;
                SeekBarnumero_13.Progress = Convert.ToInt32(quarto_gruppo[0]) - 55;
                SeekBarnumero_14.Progress = Convert.ToInt32(quarto_gruppo[1]) - 55;
                SeekBarnumero_15.Progress = Convert.ToInt32(quarto_gruppo[2]) - 55;
                SeekBarnumero_16.Progress = Convert.ToInt32(quarto_gruppo[3]) - 55;
                SeekBarnumero_17.Progress = Convert.ToInt32(quinto_gruppo[0]) - 73;
                SeekBarnumero_18.Progress = Convert.ToInt32(quinto_gruppo[1]) - 73;
                SeekBarnumero_19.Progress = Convert.ToInt32(quinto_gruppo[2]) - 73;
                SeekBarnumero_20.Progress = Convert.ToInt32(quinto_gruppo[3]) - 73;
            }
            // The title is set in code at the end of OnCreate, after the restore step.
            TextView titolo = FindViewById<TextView>(Resource.Id.textView24);
            titolo.Text = "Sistema 20 numeri";
        }
        /// <summary>
        /// Field initializers run before OnCreate, so the value 30 is already in place when
        /// seek_costo.Max is computed from it.
        /// </summary>
        private int budget_massimo = 30;
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Finish is called after the base back handling, so the activity is closed when back
            // is pressed.
            Finish();
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Forces a full garbage collection right after the activity is torn down.
            System.GC.Collect();
        }
        /// <summary>
        /// Handles group one. It compares the sender by reference with each of the four sliders and
        /// updates only the matching label, showing progress + 1, so progress 0 shows 1. It reads
        /// e.SeekBar.Progress, the slider's current value.
        /// </summary>
        void primo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar ogg = (SeekBar)sender;
            if (ogg == SeekBarnumero_1)
            {
                numero_1.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (ogg == SeekBarnumero_2)
            {
                numero_2.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (ogg == SeekBarnumero_3)
            {
                numero_3.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (ogg == SeekBarnumero_4)
            {
                numero_4.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
        }
        /// <summary>
        /// Group two uses offset 19, so progress 5 shows 24. It follows the same sender-matching
        /// pattern as group one.
        /// </summary>
        void secondo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar ogg = (SeekBar)sender;
            if (ogg == SeekBarnumero_5)
            {
                numero_5.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (ogg == SeekBarnumero_6)
            {
                numero_6.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (ogg == SeekBarnumero_7)
            {
                numero_7.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (ogg == SeekBarnumero_8)
            {
                numero_8.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
        }
        /// <summary>
        /// Group three uses offset 37, so progress 0 shows 37 and progress 3 shows 40.
        /// </summary>
        void terzo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar ogg = (SeekBar)sender;
            if (ogg == SeekBarnumero_9)
            {
                numero_9.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (ogg == SeekBarnumero_10)
            {
                numero_10.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (ogg == SeekBarnumero_11)
            {
                numero_11.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (ogg == SeekBarnumero_12)
            {
                numero_12.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
        }
        /// <summary>
        /// Group four uses offset 55, so progress 2 shows 57.
        /// </summary>
        void quarto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar ogg = (SeekBar)sender;
            if (ogg == SeekBarnumero_13)
            {
                numero_13.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (ogg == SeekBarnumero_14)
            {
                numero_14.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (ogg == SeekBarnumero_15)
            {
                numero_15.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (ogg == SeekBarnumero_16)
            {
                numero_16.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
        }

        /// <summary>
        /// Group five uses offset 73, so progress 0 shows 73. Restoring in OnCreate subtracts the
        /// same 73.
        /// </summary>
        void quinto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar ogg = (SeekBar)sender;
            if (ogg == SeekBarnumero_17)
            {
                numero_17.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (ogg == SeekBarnumero_18)
            {
                numero_18.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (ogg == SeekBarnumero_19)
            {
                numero_19.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (ogg == SeekBarnumero_20)
            {
                numero_20.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
        }

        /// <summary>
        /// Validates the groups in order from 1 to 5. It stops at the first group with a repeated
        /// number and names it in the toast, so later groups are not checked until that one is
        /// fixed. Numbers are only compared within a group, never across groups.
        /// </summary>
        void button_elabora_click(object sender, EventArgs e)
        {
            bool cont = controlla_ugualianze_gruppo(numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text);
            if (cont)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 1", ToastLength.Short).Show();
                return;
            }
            cont = controlla_ugualianze_gruppo(numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text);
            if (cont)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 2", ToastLength.Short).Show();
                return;
            }
            cont = controlla_ugualianze_gruppo(numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text);
            if (cont)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 3", ToastLength.Short).Show();
                return;
            }
            cont = controlla_ugualianze_gruppo(numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text);
            if (cont)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 4", ToastLength.Short).Show();
                return;
            }
            cont = controlla_ugualianze_gruppo(numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text);
            if (cont)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 5", ToastLength.Short).Show();
                return;
            }
            // The arrays are built from the label texts. Each holds the four numbers of one group
            // in slider order.
            string[] gruppo_numeri_1 = { numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text };
            string[] gruppo_numeri_2 = { numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text };
            string[] gruppo_numeri_3 = { numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text };
            string[] gruppo_numeri_4 = { numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text };
            string[] gruppo_numeri_5 = { numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text };
            Class_elaboratore_combinazioni elaboratore_combinazioni = new Class_elaboratore_combinazioni();
            // Cost, risk and play are parsed from their labels, which hold progress + 1, so none
            // of them is ever 0. A false result from elabora stops here with an error toast and no
            // navigation.
            cont = elaboratore_combinazioni.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_20, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_numeri_1,
                gruppo_numeri_2, gruppo_numeri_3, gruppo_numeri_4, gruppo_numeri_5);
            if (cont == false)
            {
                Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Long).Show();
                return;
            }
            // This point is reached only when every group passed the duplicate check and elabora
            // returned true.
            Intent intent = new Intent(this, typeof(Activity_visualizza_sistema));
            StartActivity(intent);
        }

        /// <summary>
        /// Shows cost as progress + 1. This label text, not the slider, is what
        /// button_elabora_click parses.
        /// </summary>
        void seek_costo_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_costo.Text = Convert.ToString(e.Progress + 1);
        }

        /// <summary>
        /// Shows risk as progress + 1, so with Max 99 the label runs from 1 to 100.
        /// </summary>
        void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_rischio.Text = Convert.ToString(e.Progress + 1);
        }

        /// <summary>
        /// Shows play as progress + 1, so with Max 3 the label runs from 1 to 4.
        /// </summary>
        private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_giocata.Text = Convert.ToString(e.Progress + 1);
        }
        /// <summary>
        /// Returns true as soon as any two of the four strings are equal, checking all six pairs in
        /// turn, and false only when all four differ. Comparing strings works because the labels
        /// are written by Convert.ToString of integers, so equal numbers give equal text. For
        /// example, "5", "7", "5", "9" returns true at the numero1 versus numero3 test.
        /// </summary>
        bool controlla_ugualianze_gruppo(string numero1, string numero2, string numero3, string numero4)
        {
            if (numero1.Equals(numero2))
            {
                return true;
            }
            if (numero1.Equals(numero3))
            {
                return true;
            }
            if (numero1.Equals(numero4))
            {
                return true;
            }
            if (numero2.Equals(numero3))
            {
                return true;
            }
            if (numero2.Equals(numero4))
            {
                return true;
            }
            if (numero3.Equals(numero4))
            {
                return true;
            }
            return false;
        }
    }
}
