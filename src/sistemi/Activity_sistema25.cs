/*
 * Runs an Android screen where the user picks a 25-number system as five groups of five numbers,
 * plus a cost, a risk level and a play count, then hands them to Class_elaboratore_combinazioni.
 * Each group's sliders share one ProgressChanged handler, which turns a slider position into a
 * number by adding that group's offset (1, 19, 37, 55 or 73) and writes it to the matching label.
 * The labels are the single source of values: the Elabora click reads their text back, checks each
 * group for duplicates, and parses the numbers for the processor. If the static carica flag is
 * set, the sliders are first moved to the numbers stored in Class_elaboratore_combinazioni.numeri.
 * After a successful run, control passes to Activity_visualizza_sistema.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Because ScreenSize, Orientation and KeyboardHidden are listed, Android does not recreate the
    /// activity when these change, so a rotation does not rerun OnCreate and does not reset the
    /// chosen numbers.
    /// </summary>
    [Android.App.ActivityAttribute(Label = "Sistema 25 numeri", Theme = "@style/Theme.Custom", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class Activity_sistema25 : Activity
    {
        /// <summary>
        /// Labels showing the chosen number of each slot, in layout order. In each group of five,
        /// the fifth slot is numbered 21 to 25, so group 1 is 1, 2, 3, 4, 21 and group 5 is 17, 18,
        /// 19, 20, 25.
        /// </summary>
        TextView numero_1;
        TextView numero_2;
        TextView numero_3;
        TextView numero_4;
        TextView numero_21;
        TextView numero_5;
        TextView numero_6;
        TextView numero_7;
        TextView numero_8;
        TextView numero_22;
        TextView numero_9;
        TextView numero_10;
        TextView numero_11;
        TextView numero_12;
        TextView numero_23;
        TextView numero_13;
        TextView numero_14;
        TextView numero_15;
        TextView numero_16;
        TextView numero_24;
        TextView numero_17;
        TextView numero_18;
        TextView numero_19;
        TextView numero_20;
        TextView numero_25;

        /// <summary>
        /// One slider per label, named with the same number. A slider's progress plus its group
        /// offset is the number its label shows, so label and slider must always be updated
        /// together through the handlers.
        /// </summary>
        SeekBar SeekBarnumero_1;
        SeekBar SeekBarnumero_2;
        SeekBar SeekBarnumero_3;
        SeekBar SeekBarnumero_4;
        SeekBar SeekBarnumero_21;
        SeekBar SeekBarnumero_5;
        SeekBar SeekBarnumero_6;
        SeekBar SeekBarnumero_7;
        SeekBar SeekBarnumero_8;
        SeekBar SeekBarnumero_22;
        SeekBar SeekBarnumero_9;
        SeekBar SeekBarnumero_10;
        SeekBar SeekBarnumero_11;
        SeekBar SeekBarnumero_12;
        SeekBar SeekBarnumero_23;
        SeekBar SeekBarnumero_13;
        SeekBar SeekBarnumero_14;
        SeekBar SeekBarnumero_15;
        SeekBar SeekBarnumero_16;
        SeekBar SeekBarnumero_24;
        SeekBar SeekBarnumero_17;
        SeekBar SeekBarnumero_18;
        SeekBar SeekBarnumero_19;
        SeekBar SeekBarnumero_20;
        SeekBar SeekBarnumero_25;

        /// <summary>
        /// Starts validation and processing in button_elabora_click.
        /// </summary>
        Button Button_elabora;

        /// <summary>
        /// Cost, play count and risk sliders with their labels. Each handler writes progress + 1,
        /// so each label always shows a value of at least 1.
        /// </summary>
        TextView text_costo;
        SeekBar seek_costo;
        TextView text_giocata;
        SeekBar seek_giocata;
        TextView text_rischio;
        SeekBar seek_rischio;
        /// <summary>
        /// Static, so it is set from outside before this activity starts. When true, OnCreate
        /// restores the groups from Class_elaboratore_combinazioni.numeri.
        /// </summary>
        public static bool carica;
        /// <summary>
        /// Highest selectable cost: the cost slider's Max is set to this minus 1, and the label
        /// adds 1, so the cost runs from 1 to 40.
        /// </summary>
        int budget_massimo = 40;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Must come before SetContentView, because Android rejects window feature requests
            // once content has been added.
            RequestWindowFeature(WindowFeatures.NoTitle);

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_sistema25);

            // Every label and slider lookup below must succeed. The handlers and the click handler
            // use these fields without null checks.
            numero_1 = FindViewById<TextView>(Resource.Id.text_numero_1);
            numero_2 = FindViewById<TextView>(Resource.Id.text_numero_2);
            numero_3 = FindViewById<TextView>(Resource.Id.text_numero_3);
            numero_4 = FindViewById<TextView>(Resource.Id.text_numero_4);
            numero_21 = FindViewById<TextView>(Resource.Id.text_numero_21);
            numero_5 = FindViewById<TextView>(Resource.Id.text_numero_5);
            numero_6 = FindViewById<TextView>(Resource.Id.text_numero_6);
            numero_7 = FindViewById<TextView>(Resource.Id.text_numero_7);
            numero_8 = FindViewById<TextView>(Resource.Id.text_numero_8);
            numero_22 = FindViewById<TextView>(Resource.Id.text_numero_22);
            numero_9 = FindViewById<TextView>(Resource.Id.text_numero_9);
            numero_10 = FindViewById<TextView>(Resource.Id.text_numero_10);
            numero_11 = FindViewById<TextView>(Resource.Id.text_numero_11);
            numero_12 = FindViewById<TextView>(Resource.Id.text_numero_12);
            numero_23 = FindViewById<TextView>(Resource.Id.text_numero_23);
            numero_13 = FindViewById<TextView>(Resource.Id.text_numero_13);
            numero_14 = FindViewById<TextView>(Resource.Id.text_numero_14);
            numero_15 = FindViewById<TextView>(Resource.Id.text_numero_15);
            numero_16 = FindViewById<TextView>(Resource.Id.text_numero_16);
            numero_24 = FindViewById<TextView>(Resource.Id.text_numero_24);
            numero_17 = FindViewById<TextView>(Resource.Id.text_numero_17);
            numero_18 = FindViewById<TextView>(Resource.Id.text_numero_18);
            numero_19 = FindViewById<TextView>(Resource.Id.text_numero_19);
            numero_20 = FindViewById<TextView>(Resource.Id.text_numero_20);
            numero_25 = FindViewById<TextView>(Resource.Id.text_numero_25);

            SeekBarnumero_1 = FindViewById<SeekBar>(Resource.Id.seek_numero_1);
            SeekBarnumero_2 = FindViewById<SeekBar>(Resource.Id.seek_numero_2);
            SeekBarnumero_3 = FindViewById<SeekBar>(Resource.Id.seek_numero_3);
            SeekBarnumero_4 = FindViewById<SeekBar>(Resource.Id.seek_numero_4);
            SeekBarnumero_21 = FindViewById<SeekBar>(Resource.Id.seek_numero_21);
            SeekBarnumero_5 = FindViewById<SeekBar>(Resource.Id.seek_numero_5);
            SeekBarnumero_6 = FindViewById<SeekBar>(Resource.Id.seek_numero_6);
            SeekBarnumero_7 = FindViewById<SeekBar>(Resource.Id.seek_numero_7);
            SeekBarnumero_8 = FindViewById<SeekBar>(Resource.Id.seek_numero_8);
            SeekBarnumero_22 = FindViewById<SeekBar>(Resource.Id.seek_numero_22);
            SeekBarnumero_9 = FindViewById<SeekBar>(Resource.Id.seek_numero_9);
            SeekBarnumero_10 = FindViewById<SeekBar>(Resource.Id.seek_numero_10);
            SeekBarnumero_11 = FindViewById<SeekBar>(Resource.Id.seek_numero_11);
            SeekBarnumero_12 = FindViewById<SeekBar>(Resource.Id.seek_numero_12);
            SeekBarnumero_23 = FindViewById<SeekBar>(Resource.Id.seek_numero_23);
            SeekBarnumero_13 = FindViewById<SeekBar>(Resource.Id.seek_numero_13);
            SeekBarnumero_14 = FindViewById<SeekBar>(Resource.Id.seek_numero_14);
            SeekBarnumero_15 = FindViewById<SeekBar>(Resource.Id.seek_numero_15);
            SeekBarnumero_16 = FindViewById<SeekBar>(Resource.Id.seek_numero_16);
            SeekBarnumero_24 = FindViewById<SeekBar>(Resource.Id.seek_numero_24);
            SeekBarnumero_17 = FindViewById<SeekBar>(Resource.Id.seek_numero_17);
            SeekBarnumero_18 = FindViewById<SeekBar>(Resource.Id.seek_numero_18);
            SeekBarnumero_19 = FindViewById<SeekBar>(Resource.Id.seek_numero_19);
            SeekBarnumero_20 = FindViewById<SeekBar>(Resource.Id.seek_numero_20);
            SeekBarnumero_25 = FindViewById<SeekBar>(Resource.Id.seek_numero_25);

            // Handlers are attached before any Progress is set, so the assignments below already
            // fill in the labels.
            SeekBarnumero_1.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_2.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_3.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_4.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_21.ProgressChanged += primo_gruppo_evento;
            SeekBarnumero_5.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_6.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_7.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_8.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_22.ProgressChanged += secondo_gruppo_evento;
            SeekBarnumero_9.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_10.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_11.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_12.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_23.ProgressChanged += terzo_gruppo_evento;
            SeekBarnumero_13.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_14.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_15.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_16.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_24.ProgressChanged += quarto_gruppo_evento;
            SeekBarnumero_17.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_18.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_19.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_20.ProgressChanged += quinto_gruppo_evento;
            SeekBarnumero_25.ProgressChanged += quinto_gruppo_evento;

            // Setting progress to 1 and then 0 forces a ProgressChanged event for position 0.
            // Assigning 0 directly would not fire one, because 0 is already the current value, and
            // the label would stay without a number. The remaining sliders get 1 to 4, so group 1
            // starts with the distinct numbers 1, 2, 3, 4, 5 and passes the duplicate check.
            SeekBarnumero_1.Progress = 1;
            SeekBarnumero_1.Progress = 0;
            SeekBarnumero_2.Progress = 1;
            SeekBarnumero_3.Progress = 2;
            SeekBarnumero_4.Progress = 3;
            SeekBarnumero_21.Progress = 4;

            // Same pattern with offset 19: group 2 starts at 19, 20, 21, 22, 23.
            SeekBarnumero_5.Progress = 1;
            SeekBarnumero_5.Progress = 0;
            SeekBarnumero_6.Progress = 1;
            SeekBarnumero_7.Progress = 2;
            SeekBarnumero_8.Progress = 3;
            SeekBarnumero_22.Progress = 4;

            // Offset 37: group 3 starts at 37 to 41.
            SeekBarnumero_9.Progress = 1;
            SeekBarnumero_9.Progress = 0;
            SeekBarnumero_10.Progress = 1;
            SeekBarnumero_11.Progress = 2;
            SeekBarnumero_12.Progress = 3;
            SeekBarnumero_23.Progress = 4;

            // Offset 55: group 4 starts at 55 to 59.
            SeekBarnumero_13.Progress = 1;
            SeekBarnumero_13.Progress = 0;
            SeekBarnumero_14.Progress = 1;
            SeekBarnumero_15.Progress = 2;
            SeekBarnumero_16.Progress = 3;
            SeekBarnumero_24.Progress = 4;

            // Offset 73: group 5 starts at 73 to 77.
            SeekBarnumero_17.Progress = 1;
            SeekBarnumero_17.Progress = 0;
            SeekBarnumero_18.Progress = 1;
            SeekBarnumero_19.Progress = 2;
            SeekBarnumero_20.Progress = 3;
            SeekBarnumero_25.Progress = 4;

            // The click handler parses text_costo, text_rischio and text_giocata, which is why
            // each of those sliders gets the same 1-then-0 nudge below: it guarantees the labels
            // hold a number before any click.
            Button_elabora = FindViewById<Button>(Resource.Id.button_elabora);
            Button_elabora.Click += button_elabora_click;

            text_costo = FindViewById<TextView>(Resource.Id.textView1_costo);
            seek_costo = FindViewById<SeekBar>(Resource.Id.TheSeekBar_costo);
            seek_costo.ProgressChanged += seek_costo_pro;
            // The label shows 1 after this. Max is then set to budget_massimo - 1 = 39, so the
            // largest label value is 40.
            seek_costo.Progress = 1;
            seek_costo.Progress = 0;
            seek_costo.Max = budget_massimo - 1;

            text_rischio = FindViewById<TextView>(Resource.Id.text_rischio);
            seek_rischio = FindViewById<SeekBar>(Resource.Id.TheSeekBar_rischio);
            seek_rischio.ProgressChanged += seek_rischio_pro;
            // Max 99 plus the +1 in seek_rischio_pro gives a risk of 1 to 100.
            seek_rischio.Progress = 1;
            seek_rischio.Progress = 0;
            seek_rischio.Max = 99;

            text_giocata = FindViewById<TextView>(Resource.Id.text_giocata);
            seek_giocata = FindViewById<SeekBar>(Resource.Id.TheSeekBar_giocata);
            seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;
            // Max 3 gives a play count of 1 to 4.
            seek_giocata.Progress = 1;
            seek_giocata.Progress = 0;
            seek_giocata.Max = 3;

            // This runs after the defaults, so stored numbers overwrite them and their handlers
            // refresh the labels.
            if (carica)
            {
                // Each entry of numeri is one group's five numbers as strings, in the same slot
                // order as the arrays built in button_elabora_click.
                string[] numeri_carica_1 = Class_elaboratore_combinazioni.numeri[0];
                string[] numeri_carica_2 = Class_elaboratore_combinazioni.numeri[1];
                string[] numeri_carica_3 = Class_elaboratore_combinazioni.numeri[2];
                string[] numeri_carica_4 = Class_elaboratore_combinazioni.numeri[3];
                string[] numeri_carica_5 = Class_elaboratore_combinazioni.numeri[4];

                // A stored number becomes a slider position by subtracting the group offset, the
                // inverse of primo_gruppo_evento. For example, a stored "7" gives progress 6, and
                // the label shows 7 again.
                SeekBarnumero_1.Progress = Convert.ToInt32(numeri_carica_1[0]) - 1;
                SeekBarnumero_2.Progress = Convert.ToInt32(numeri_carica_1[1]) - 1;
                SeekBarnumero_3.Progress = Convert.ToInt32(numeri_carica_1[2]) - 1;
                SeekBarnumero_4.Progress = Convert.ToInt32(numeri_carica_1[3]) - 1;
                SeekBarnumero_21.Progress = Convert.ToInt32(numeri_carica_1[4]) - 1;

                // Group 2 offset: a stored "20" gives progress 1.
                SeekBarnumero_5.Progress = Convert.ToInt32(numeri_carica_2[0]) - 19;
                SeekBarnumero_6.Progress = Convert.ToInt32(numeri_carica_2[1]) - 19;
                SeekBarnumero_7.Progress = Convert.ToInt32(numeri_carica_2[2]) - 19;
                SeekBarnumero_8.Progress = Convert.ToInt32(numeri_carica_2[3]) - 19;
                SeekBarnumero_22.Progress = Convert.ToInt32(numeri_carica_2[4]) - 19;

                // Group 3 offset: a stored "40" gives progress 3.
                SeekBarnumero_9.Progress = Convert.ToInt32(numeri_carica_3[0]) - 37;
                SeekBarnumero_10.Progress = Convert.ToInt32(numeri_carica_3[1]) - 37;
                SeekBarnumero_11.Progress = Convert.ToInt32(numeri_carica_3[2]) - 37;
                SeekBarnumero_12.Progress = Convert.ToInt32(numeri_carica_3[3]) - 37;
                SeekBarnumero_23.Progress = Convert.ToInt32(numeri_carica_3[4]) - 37;

                // Group 4 offset: a stored "55" gives progress 0.
                SeekBarnumero_13.Progress = Convert.ToInt32(numeri_carica_4[0]) - 55;
                SeekBarnumero_14.Progress = Convert.ToInt32(numeri_carica_4[1]) - 55;
                SeekBarnumero_15.Progress = Convert.ToInt32(numeri_carica_4[2]) - 55;
                SeekBarnumero_16.Progress = Convert.ToInt32(numeri_carica_4[3]) - 55;
                SeekBarnumero_24.Progress = Convert.ToInt32(numeri_carica_4[4]) - 55;

                // Group 5 offset: a stored "80" gives progress 7.
                SeekBarnumero_17.Progress = Convert.ToInt32(numeri_carica_5[0]) - 73;
                SeekBarnumero_18.Progress = Convert.ToInt32(numeri_carica_5[1]) - 73;
                SeekBarnumero_19.Progress = Convert.ToInt32(numeri_carica_5[2]) - 73;
                SeekBarnumero_20.Progress = Convert.ToInt32(numeri_carica_5[3]) - 73;
                SeekBarnumero_25.Progress = Convert.ToInt32(numeri_carica_5[4]) - 73;
            }

            FindViewById<TextView>(Resource.Id.titolo_listdacollegare).Text = "Sistema 25 numeri";
        }

        /// <summary>
        /// Calls Finish after the base back handling, so the activity closes.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        /// <summary>
        /// Requests a garbage collection once the activity is torn down.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            GC.Collect();
        }

        /// <summary>
        /// Handles the group 1 sliders. It finds the sender by reference comparison and updates
        /// only its label, with the number progress + 1; for example, progress 4 shows 5.
        /// </summary>
        private void primo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // The cast assumes the handler is attached only to SeekBar instances, as OnCreate
            // does.
            SeekBar caricatore = (SeekBar)sender;
            if (caricatore == SeekBarnumero_1)
            {
                numero_1.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (caricatore == SeekBarnumero_2)
            {
                numero_2.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (caricatore == SeekBarnumero_3)
            {
                numero_3.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (caricatore == SeekBarnumero_4)
            {
                numero_4.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
            if (caricatore == SeekBarnumero_21)
            {
                numero_21.Text = Convert.ToString(e.SeekBar.Progress + 1);
            }
        }

        /// <summary>
        /// Handles the group 2 sliders with offset 19: progress 0 shows 19, progress 3 shows 22.
        /// </summary>
        private void secondo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar caricatore = (SeekBar)sender;
            if (caricatore == SeekBarnumero_5)
            {
                numero_5.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (caricatore == SeekBarnumero_6)
            {
                numero_6.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (caricatore == SeekBarnumero_7)
            {
                numero_7.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (caricatore == SeekBarnumero_8)
            {
                numero_8.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
            if (caricatore == SeekBarnumero_22)
            {
                numero_22.Text = Convert.ToString(e.SeekBar.Progress + 19);
            }
        }

        /// <summary>
        /// Handles the group 3 sliders with offset 37: progress 0 shows 37, progress 5 shows 42.
        /// </summary>
        private void terzo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar caricatore = (SeekBar)sender;
            if (caricatore == SeekBarnumero_9)
            {
                numero_9.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (caricatore == SeekBarnumero_10)
            {
                numero_10.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (caricatore == SeekBarnumero_11)
            {
                numero_11.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (caricatore == SeekBarnumero_12)
            {
                numero_12.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
            if (caricatore == SeekBarnumero_23)
            {
                numero_23.Text = Convert.ToString(e.SeekBar.Progress + 37);
            }
        }

        /// <summary>
        /// Handles the group 4 sliders with offset 55: progress 0 shows 55, progress 2 shows 57.
        /// </summary>
        private void quarto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar caricatore = (SeekBar)sender;
            if (caricatore == SeekBarnumero_13)
            {
                numero_13.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (caricatore == SeekBarnumero_14)
            {
                numero_14.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (caricatore == SeekBarnumero_15)
            {
                numero_15.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (caricatore == SeekBarnumero_16)
            {
                numero_16.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
            if (caricatore == SeekBarnumero_24)
            {
                numero_24.Text = Convert.ToString(e.SeekBar.Progress + 55);
            }
        }

        /// <summary>
        /// Handles the group 5 sliders with offset 73: progress 0 shows 73, progress 10 shows 83.
        /// </summary>
        private void quinto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar caricatore = (SeekBar)sender;
            if (caricatore == SeekBarnumero_17)
            {
                numero_17.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (caricatore == SeekBarnumero_18)
            {
                numero_18.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (caricatore == SeekBarnumero_19)
            {
                numero_19.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (caricatore == SeekBarnumero_20)
            {
                numero_20.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
            if (caricatore == SeekBarnumero_25)
            {
                numero_25.Text = Convert.ToString(e.SeekBar.Progress + 73);
            }
        }

        /// <summary>
        /// Validates the groups in order, stopping at the first group with a repeated number and
        /// showing its group index in a toast. Later groups are then not checked. If all groups
        /// pass, it sends the label values to the processor and opens the result screen only on
        /// success.
        /// </summary>
        private void button_elabora_click(object sender, EventArgs e)
        {
            // Comparisons are on label text. This works because every label is written by
            // Convert.ToString of an int, so equal numbers always have identical text.
            bool uguale = controlla_ugualianze_gruppo(numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text, numero_21.Text);
            if (uguale)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 1", ToastLength.Short).Show();
                return;
            }
            uguale = controlla_ugualianze_gruppo(numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text, numero_22.Text);
            if (uguale)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 2", ToastLength.Short).Show();
                return;
            }
            uguale = controlla_ugualianze_gruppo(numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text, numero_23.Text);
            if (uguale)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 3", ToastLength.Short).Show();
                return;
            }
            uguale = controlla_ugualianze_gruppo(numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text, numero_24.Text);
            if (uguale)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 4", ToastLength.Short).Show();
                return;
            }
            uguale = controlla_ugualianze_gruppo(numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text, numero_25.Text);
            if (uguale)
            {
                Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 5", ToastLength.Short).Show();
                return;
            }

            // The arrays keep slot order, with slots 21 to 25 last in their groups, matching how
            // OnCreate reads numeri back.
            string[] numero_gruppo_1 = new string[] { numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text, numero_21.Text };
            string[] numero_gruppo_2 = new string[] { numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text, numero_22.Text };
            string[] numero_gruppo_3 = new string[] { numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text, numero_23.Text };
            string[] numero_gruppo_4 = new string[] { numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text, numero_24.Text };
            string[] numero_gruppo_5 = new string[] { numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text, numero_25.Text };

            // A new processor is created for each click. The loading path in OnCreate reads
            // results from its static numeri.
            Class_elaboratore_combinazioni avvia_elaboratore = new Class_elaboratore_combinazioni();

            // Cost, risk and play count are parsed from their labels, which always hold numbers
            // because of the initialization in OnCreate. uguale is reused here to hold the
            // processor's success result.
            uguale = avvia_elaboratore.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_25, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text),numero_gruppo_1, numero_gruppo_2, numero_gruppo_3, numero_gruppo_4, numero_gruppo_5);

            // A false return from elabora means processing failed. The user stays on this screen
            // with the current selection intact.
            if (!uguale)
            {
                Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Long).Show();
                return;
            }
            StartActivity(typeof(Activity_visualizza_sistema));
        }

        /// <summary>
        /// Shows a cost of progress + 1. With Max 39 the range is 1 to 40.
        /// </summary>
        private void seek_costo_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_costo.Text = Convert.ToString(e.Progress + 1);
        }

        /// <summary>
        /// Shows a risk of progress + 1, from 1 to 100.
        /// </summary>
        private void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_rischio.Text = Convert.ToString(e.Progress + 1);
        }

        /// <summary>
        /// Shows a play count of progress + 1, from 1 to 4.
        /// </summary>
        private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            text_giocata.Text = Convert.ToString(e.Progress+1);
        }

        /// <summary>
        /// Returns true if any two of the five strings are equal. It checks all ten pairs of five
        /// values and returns at the first match, so "1", "2", "3", "4", "1" is caught at the first
        /// comparison. It returns false only when all five strings differ.
        /// </summary>
        private bool controlla_ugualianze_gruppo(string numero1, string numero2, string numero3, string numero4, string numero5)
        {
            if (numero1.Equals(numero2)) { return true; }
            if (numero1.Equals(numero3)) { return true; }
            if (numero1.Equals(numero4)) { return true; }
            if (numero1.Equals(numero5)) { return true; }
            if (numero2.Equals(numero3)) { return true; }
            if (numero2.Equals(numero4)) { return true; }
            if (numero2.Equals(numero5)) { return true; }
            if (numero3.Equals(numero4)) { return true; }
            if (numero3.Equals(numero5)) { return true; }
            if (numero4.Equals(numero5)) { return true; }

            return false;
        }

    }
}
