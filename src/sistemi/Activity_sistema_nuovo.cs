/*
 * Android screen for building a custom lotto-style "sistema": the user marks exactly
 * NUMERO_COMBINAZIONI numbers on a 90-cell grid, by tapping cells or by a random fill, and sets
 * three slider values. On confirm, the marked numbers are dealt round-robin into five groups and
 * passed to Class_elaboratore_combinazioni.elabora together with the slider values; on success
 * Activity_visualizza_sistema is started. The bool array con_numeri mirrors which cells are
 * highlighted, and every path that changes a cell background also updates it. The static fields
 * NUMERO_COMBINAZIONI, MASSIMO_COMBINAZIONI and carica are read in OnCreate, so they should hold
 * their values before this activity is started. The random fill runs on a worker thread and posts
 * all view changes back through RunOnUiThread.
 */
using System;

using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidUri = Android.Net.Uri;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Listing orientation, screen size and keyboard changes in ConfigurationChanges keeps Android
    /// from recreating the activity on rotation, so the grid selection held in instance fields
    /// survives it.
    /// </summary>
    [Activity(Label = "Activity_sistema_nuovo", Theme = "@style/Theme.Custom", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class Activity_sistema_nuovo : Activity
    {
        /// <summary>
        /// Exact count of numbers the user must mark, shared statically with the rest of the
        /// program. It caps taps, sizes the random draw, and picks the sistema type in
        /// button_elabora_click, whose switch handles 15, 20, 25, 30, 35, 40 and 45.
        /// </summary>
        public static int NUMERO_COMBINAZIONI;
        /// <summary>
        /// Upper bound for the cost slider: its Max is set to this minus one, so with the +1
        /// applied in seek_costo_pro the label runs from 1 to MASSIMO_COMBINAZIONI.
        /// </summary>
        public static int MASSIMO_COMBINAZIONI;

        /// <summary>
        /// Cell views of the grid; index i holds the cell for number i + 1, and the cell text is
        /// parsed back as that number.
        /// </summary>
        TextView[] numeri = new TextView[90];
        /// <summary>
        /// Selection flag per cell, parallel to numeri. Counting the true entries gives how many
        /// numbers are currently marked.
        /// </summary>
        bool[] con_numeri = new bool[90];

        /// <summary>
        /// Only the Length of this array is used: random_1_numero draws from 1 to Length, so 90
        /// gives numbers 1 to 90.
        /// </summary>
        int[] numeri_90 = new int[90];

        /// <summary>
        /// Numbers already drawn in the current random fill. It grows by one per draw and is reset
        /// to empty at the start of each fill, so one fill never repeats a number.
        /// </summary>
        int[] numeri_da_non_ripetere = new int[0];

        readonly Random random = new Random();
        /// <summary>
        /// Lock object that serialises access to random, since System.Random is not thread safe and
        /// draws happen on a worker thread.
        /// </summary>
        readonly object syncLock = new object();

        Button Button_elabora;

        TextView text_costo;
        SeekBar seek_costo;

        TextView text_giocata;
        SeekBar seek_giocata;

        TextView text_rischio;
        SeekBar seek_rischio;

        /// <summary>
        /// When true, OnCreate pre-marks the numbers stored in
        /// Class_elaboratore_combinazioni.numeri, so an earlier set of groups is shown again.
        /// </summary>
        public static bool carica = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires window features to be requested before content is set, so this call
            // has to come before SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.sistema_nuovo);

            // Maps each layout cell num_1..num_90 to array index 0..89; the index-to-number rule
            // used by every other method depends on this order.
            numeri[0] = FindViewById<TextView>(Resource.Id.num_1);
            numeri[1] = FindViewById<TextView>(Resource.Id.num_2);
            numeri[2] = FindViewById<TextView>(Resource.Id.num_3);
            numeri[3] = FindViewById<TextView>(Resource.Id.num_4);
            numeri[4] = FindViewById<TextView>(Resource.Id.num_5);
            numeri[5] = FindViewById<TextView>(Resource.Id.num_6);
            numeri[6] = FindViewById<TextView>(Resource.Id.num_7);
            numeri[7] = FindViewById<TextView>(Resource.Id.num_8);
            numeri[8] = FindViewById<TextView>(Resource.Id.num_9);
            numeri[9] = FindViewById<TextView>(Resource.Id.num_10);
            numeri[10] = FindViewById<TextView>(Resource.Id.num_11);
            numeri[11] = FindViewById<TextView>(Resource.Id.num_12);
            numeri[12] = FindViewById<TextView>(Resource.Id.num_13);
            numeri[13] = FindViewById<TextView>(Resource.Id.num_14);
            numeri[14] = FindViewById<TextView>(Resource.Id.num_15);
            numeri[15] = FindViewById<TextView>(Resource.Id.num_16);
            numeri[16] = FindViewById<TextView>(Resource.Id.num_17);
            numeri[17] = FindViewById<TextView>(Resource.Id.num_18);
            numeri[18] = FindViewById<TextView>(Resource.Id.num_19);
            numeri[19] = FindViewById<TextView>(Resource.Id.num_20);
            numeri[20] = FindViewById<TextView>(Resource.Id.num_21);
            numeri[21] = FindViewById<TextView>(Resource.Id.num_22);
            numeri[22] = FindViewById<TextView>(Resource.Id.num_23);
            numeri[23] = FindViewById<TextView>(Resource.Id.num_24);
            numeri[24] = FindViewById<TextView>(Resource.Id.num_25);
            numeri[25] = FindViewById<TextView>(Resource.Id.num_26);
            numeri[26] = FindViewById<TextView>(Resource.Id.num_27);
            numeri[27] = FindViewById<TextView>(Resource.Id.num_28);
            numeri[28] = FindViewById<TextView>(Resource.Id.num_29);
            numeri[29] = FindViewById<TextView>(Resource.Id.num_30);
            numeri[30] = FindViewById<TextView>(Resource.Id.num_31);
            numeri[31] = FindViewById<TextView>(Resource.Id.num_32);
            numeri[32] = FindViewById<TextView>(Resource.Id.num_33);
            numeri[33] = FindViewById<TextView>(Resource.Id.num_34);
            numeri[34] = FindViewById<TextView>(Resource.Id.num_35);
            numeri[35] = FindViewById<TextView>(Resource.Id.num_36);
            numeri[36] = FindViewById<TextView>(Resource.Id.num_37);
            numeri[37] = FindViewById<TextView>(Resource.Id.num_38);
            numeri[38] = FindViewById<TextView>(Resource.Id.num_39);
            numeri[39] = FindViewById<TextView>(Resource.Id.num_40);
            numeri[40] = FindViewById<TextView>(Resource.Id.num_41);
            numeri[41] = FindViewById<TextView>(Resource.Id.num_42);
            numeri[42] = FindViewById<TextView>(Resource.Id.num_43);
            numeri[43] = FindViewById<TextView>(Resource.Id.num_44);
            numeri[44] = FindViewById<TextView>(Resource.Id.num_45);
            numeri[45] = FindViewById<TextView>(Resource.Id.num_46);
            numeri[46] = FindViewById<TextView>(Resource.Id.num_47);
            numeri[47] = FindViewById<TextView>(Resource.Id.num_48);
            numeri[48] = FindViewById<TextView>(Resource.Id.num_49);
            numeri[49] = FindViewById<TextView>(Resource.Id.num_50);
            numeri[50] = FindViewById<TextView>(Resource.Id.num_51);
            numeri[51] = FindViewById<TextView>(Resource.Id.num_52);
            numeri[52] = FindViewById<TextView>(Resource.Id.num_53);
            numeri[53] = FindViewById<TextView>(Resource.Id.num_54);
            numeri[54] = FindViewById<TextView>(Resource.Id.num_55);
            numeri[55] = FindViewById<TextView>(Resource.Id.num_56);
            numeri[56] = FindViewById<TextView>(Resource.Id.num_57);
            numeri[57] = FindViewById<TextView>(Resource.Id.num_58);
            numeri[58] = FindViewById<TextView>(Resource.Id.num_59);
            numeri[59] = FindViewById<TextView>(Resource.Id.num_60);
            numeri[60] = FindViewById<TextView>(Resource.Id.num_61);
            numeri[61] = FindViewById<TextView>(Resource.Id.num_62);
            numeri[62] = FindViewById<TextView>(Resource.Id.num_63);
            numeri[63] = FindViewById<TextView>(Resource.Id.num_64);
            numeri[64] = FindViewById<TextView>(Resource.Id.num_65);
            numeri[65] = FindViewById<TextView>(Resource.Id.num_66);
            numeri[66] = FindViewById<TextView>(Resource.Id.num_67);
            numeri[67] = FindViewById<TextView>(Resource.Id.num_68);
            numeri[68] = FindViewById<TextView>(Resource.Id.num_69);
            numeri[69] = FindViewById<TextView>(Resource.Id.num_70);
            numeri[70] = FindViewById<TextView>(Resource.Id.num_71);
            numeri[71] = FindViewById<TextView>(Resource.Id.num_72);
            numeri[72] = FindViewById<TextView>(Resource.Id.num_73);
            numeri[73] = FindViewById<TextView>(Resource.Id.num_74);
            numeri[74] = FindViewById<TextView>(Resource.Id.num_75);
            numeri[75] = FindViewById<TextView>(Resource.Id.num_76);
            numeri[76] = FindViewById<TextView>(Resource.Id.num_77);
            numeri[77] = FindViewById<TextView>(Resource.Id.num_78);
            numeri[78] = FindViewById<TextView>(Resource.Id.num_79);
            numeri[79] = FindViewById<TextView>(Resource.Id.num_80);
            numeri[80] = FindViewById<TextView>(Resource.Id.num_81);
            numeri[81] = FindViewById<TextView>(Resource.Id.num_82);
            numeri[82] = FindViewById<TextView>(Resource.Id.num_83);
            numeri[83] = FindViewById<TextView>(Resource.Id.num_84);
            numeri[84] = FindViewById<TextView>(Resource.Id.num_85);
            numeri[85] = FindViewById<TextView>(Resource.Id.num_86);
            numeri[86] = FindViewById<TextView>(Resource.Id.num_87);
            numeri[87] = FindViewById<TextView>(Resource.Id.num_88);
            numeri[88] = FindViewById<TextView>(Resource.Id.num_89);
            numeri[89] = FindViewById<TextView>(Resource.Id.num_90);

            // Every cell shares one handler, which recovers the number from the clicked cell's
            // text.
            for (int i = 0; i < numeri.Length; i++)
            {
                numeri[i].Click += numeri_click;
            }

            Button casu = FindViewById<Button>(Resource.Id.button_casual);
            casu.Click += Casu_Click;

            Button_elabora = FindViewById<Button>(Resource.Id.button_esegui);
            Button_elabora.Click += button_elabora_click;


            text_costo = FindViewById<TextView>(Resource.Id.text_costo);
            seek_costo = FindViewById<SeekBar>(Resource.Id.seek_costo);
            // The handler is attached before Progress is changed, so the following assignments
            // reach it.
            seek_costo.ProgressChanged += seek_costo_pro;

            // Moving the slider to 1 and back to 0 makes ProgressChanged run, so the label shows
            // "1" right away. Max is set only after that, so the temporary value 1 is always
            // within range.
            seek_costo.Progress = 1;
            seek_costo.Progress = 0;
            seek_costo.Max = MASSIMO_COMBINAZIONI - 1;

            text_rischio = FindViewById<TextView>(Resource.Id.text_rischio);
            seek_rischio = FindViewById<SeekBar>(Resource.Id.seek_rischio);
            seek_rischio.ProgressChanged += seek_rischio_pro;

            seek_rischio.Progress = 1;
            seek_rischio.Progress = 0;
            // Max 99 with the +1 in seek_rischio_pro gives a label range of 1 to 100.
            seek_rischio.Max = 99;


            text_giocata = FindViewById<TextView>(Resource.Id.text_giocate);
            seek_giocata = FindViewById<SeekBar>(Resource.Id.seek_minimo);
            seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;

            seek_giocata.Progress = 1;
            seek_giocata.Progress = 0;
            // Max 3 with the +1 in Seek_giocata_ProgressChanged gives a label range of 1 to 4.
            seek_giocata.Max = 3;

            // Pre-marks the five stored groups. Each entry must be a decimal string from 1 to 90,
            // or carica_numeri throws. These marks are not checked against NUMERO_COMBINAZIONI.
            if (carica)
            {
                string[] gruppo_1 = Class_elaboratore_combinazioni.numeri[0];
                string[] gruppo_2 = Class_elaboratore_combinazioni.numeri[1];
                string[] gruppo_3 = Class_elaboratore_combinazioni.numeri[2];
                string[] gruppo_4 = Class_elaboratore_combinazioni.numeri[3];
                string[] gruppo_5 = Class_elaboratore_combinazioni.numeri[4];

                for (int i = 0; i < gruppo_1.Length; i++)
                {
                    carica_numeri(gruppo_1[i]);
                }
                for (int i = 0; i < gruppo_2.Length; i++)
                {
                    carica_numeri(gruppo_2[i]);
                }
                for (int i = 0; i < gruppo_3.Length; i++)
                {
                    carica_numeri(gruppo_3[i]);
                }
                for (int i = 0; i < gruppo_4.Length; i++)
                {
                    carica_numeri(gruppo_4[i]);
                }
                for (int i = 0; i < gruppo_5.Length; i++)
                {
                    carica_numeri(gruppo_5[i]);
                }
            }

            TextView giocata = FindViewById<TextView>(Resource.Id.text_giocata);
            // Heading shows the required count, for example "Sistema Personalizzato 20 numeri".
            giocata.Text = "Sistema Personalizzato " + NUMERO_COMBINAZIONI.ToString() + " numeri";
        }

        /// <summary>
        /// Rejection sampling: it draws from 1 to gruppo.Length (Next excludes its upper bound,
        /// hence the + 1) and redraws while the value is already in numeri_da_non_ripetere. It then
        /// appends the value to that list. With 90 cells and 15 draws, the last draw hits an unused
        /// number 76 times out of 90, so retries stay few; the loop only ends while fewer than
        /// gruppo.Length numbers are recorded.
        /// </summary>
        private int random_1_numero(int[] gruppo)
        {
            int num_r = 0;
            bool ripetuto;

            do
            {
                num_r = RandomNumber(1, gruppo.Length + 1);
                ripetuto = false;

                for (int i = 0; i < numeri_da_non_ripetere.Length; i++)
                {

                    if (num_r == numeri_da_non_ripetere[i])
                    {
                        ripetuto = true;
                        break;
                    }
                }
            } while (ripetuto);

            // Growing the array by one per accepted draw keeps the exclusion list exact for later
            // calls in the same fill.
            Array.Resize<int>(ref numeri_da_non_ripetere, numeri_da_non_ripetere.Length + 1);
            numeri_da_non_ripetere[numeri_da_non_ripetere.Length - 1] = num_r;

            return num_r;
        }

        private int RandomNumber(int min, int max)
        {
            // Both random_1_numero callers reach Random only through this lock, so concurrent
            // fills cannot corrupt its internal state.
            lock (syncLock)
            { // synchronize
                // Returns a value with min inclusive and max exclusive; RandomNumber(1, 91) yields
                // 1 to 90.
                return random.Next(min, max);
            }
        }

        private void Casu_Click(object sender, EventArgs e)
        {
            // Indeterminate progress dialog shown while the draw runs off the UI thread; it is
            // dismissed from the UI thread once elabora_casualita returns.
            ProgressDialog dialog = ProgressDialog.Show(this, "Caricamento...", "Caricamento dati", true);
            // The worker thread only computes; elabora_casualita posts all view updates itself,
            // because Android views may only be touched on the UI thread.
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                elabora_casualita();

                RunOnUiThread(() => { dialog.Dismiss(); });
            })).Start();
        }

        /// <summary>
        /// Runs on the worker thread started by Casu_Click. It draws NUMERO_COMBINAZIONI distinct
        /// numbers, then on the UI thread clears every cell and marks exactly the drawn ones. Any
        /// earlier manual picks are replaced, and con_numeri ends with exactly NUMERO_COMBINAZIONI
        /// true entries.
        /// </summary>
        void elabora_casualita()
        {
            int[] num_t = new int[NUMERO_COMBINAZIONI];

            // Clearing the exclusion list first makes each fill independent of the previous one;
            // without it a second fill would avoid the first fill's numbers.
            numeri_da_non_ripetere = new int[0];

            for (int i = 0; i < NUMERO_COMBINAZIONI; i++)
            {
                num_t[i] = random_1_numero(numeri_90);
            }

            RunOnUiThread(() =>
            {
                // Resets all 90 backgrounds and flags before applying the draw, so cells marked
                // earlier do not remain selected.
                for (int i = 0; i < numeri.Length; i++)
                {
                    numeri[i].SetBackgroundResource(Resource.Drawable.sistema_numeri_lite);
                    con_numeri[i] = false;
                }

                for (int i = 0; i < num_t.Length; i++)
                {
                    // Drawn numbers are 1-based; number 7 maps to numeri[6] and con_numeri[6].
                    numeri[num_t[i] - 1].SetBackgroundResource(Resource.Drawable.sistema_numeri_act_lite);
                    con_numeri[num_t[i] - 1] = true;
                }

            });
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Forces a garbage collection once the activity is torn down, after the base class has
            // finished its own cleanup.
            System.GC.Collect();
        }

        /// <summary>
        /// Marks one number given as text. "12" becomes index 11, which gets the active background
        /// and a true flag. Non-numeric text makes Convert.ToInt32 throw FormatException, and a
        /// value outside 1 to 90 throws IndexOutOfRangeException.
        /// </summary>
        private void carica_numeri(string numero)
        {
            int num_tmp = Convert.ToInt32(numero) - 1;

            numeri[num_tmp].SetBackgroundResource(Resource.Drawable.sistema_numeri_act_lite);
            con_numeri[num_tmp] = true;
        }

        /// <summary>
        /// Toggles the tapped cell. Unmarking is always allowed. Marking first counts current
        /// selections plus this one and accepts only if the total stays within NUMERO_COMBINAZIONI.
        /// For example, with a limit of 15 and 15 already marked, the count becomes 16, the cell is
        /// left unchanged and a toast reports the limit.
        /// </summary>
        private void numeri_click(object sender, EventArgs e)
        {
            TextView cella = (TextView)sender;

            // The number is read from the cell's own text, so the label of each cell must equal
            // its position + 1 for the flag index to match.
            int num_tmp = Convert.ToInt32(cella.Text) - 1;

            if (con_numeri[num_tmp])
            {
                cella.SetBackgroundResource(Resource.Drawable.sistema_numeri_lite);
                con_numeri[num_tmp] = false;
            }
            else
            {
                int selezionati = 0;

                for (int i = 0; i < con_numeri.Length; i++)
                {
                    if (con_numeri[i])
                    {
                        selezionati++;
                    }
                }
                // Counts the cell about to be added, so the comparison below checks the total
                // after the change.
                selezionati++;

                if (selezionati <= NUMERO_COMBINAZIONI)
                {
                    cella.SetBackgroundResource(Resource.Drawable.sistema_numeri_act_lite);
                    con_numeri[num_tmp] = true;
                }

                if (selezionati > NUMERO_COMBINAZIONI)
                {
                    Toast.MakeText(this, "Non puoi aggiungere più di " + NUMERO_COMBINAZIONI.ToString() + " numeri", ToastLength.Short).Show();
                }
            }
        }

        /// <summary>
        /// Proceeds only when exactly NUMERO_COMBINAZIONI cells are marked; otherwise it reports
        /// how many are still missing. The marked numbers are collected in ascending cell order,
        /// dealt into five groups, and passed with the three slider values to elabora. A false
        /// result shows an error and stays on this screen; any other outcome starts
        /// Activity_visualizza_sistema.
        /// </summary>
        private void button_elabora_click(object sender, EventArgs e)
        {
            int num_t = 0;

            for (int i = 0; i < con_numeri.Length; i++)
            {
                if (con_numeri[i])
                {
                    num_t++;
                }
            }

            if (num_t == NUMERO_COMBINAZIONI)
            {
                string[] tutti_numeri = new string[num_t];
                int contatore_numeri = 0;

                // Scanning con_numeri by index yields the marked numbers in ascending order as
                // strings taken from the cell text.
                for (int i = 0; i < con_numeri.Length; i++)
                {
                    if (con_numeri[i])
                    {
                        tutti_numeri[contatore_numeri] = numeri[i].Text;
                        contatore_numeri++;
                    }
                }

                // Each group gets count / 5 slots: with 15 numbers each group holds 3, with 45
                // each holds 9.
                string[] gruppo_1 = new string[tutti_numeri.Length / 5];
                string[] gruppo_2 = new string[tutti_numeri.Length / 5];
                string[] gruppo_3 = new string[tutti_numeri.Length / 5];
                string[] gruppo_4 = new string[tutti_numeri.Length / 5];
                string[] gruppo_5 = new string[tutti_numeri.Length / 5];

                // Round-robin dealing: element i goes to group (i mod 5) + 1 at position i / 5.
                // With 15 numbers, group 1 receives the 1st, 6th and 11th, and group 5 the 5th,
                // 10th and 15th. Cases stop at 44, which covers counts up to 45.
                for (int i = 0; i < tutti_numeri.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            gruppo_1[0] = tutti_numeri[i];
                            break;
                        case 1:
                            gruppo_2[0] = tutti_numeri[i];
                            break;
                        case 2:
                            gruppo_3[0] = tutti_numeri[i];
                            break;
                        case 3:
                            gruppo_4[0] = tutti_numeri[i];
                            break;
                        case 4:
                            gruppo_5[0] = tutti_numeri[i];
                            break;
                        case 5:
                            gruppo_1[1] = tutti_numeri[i];
                            break;
                        case 6:
                            gruppo_2[1] = tutti_numeri[i];
                            break;
                        case 7:
                            gruppo_3[1] = tutti_numeri[i];
                            break;
                        case 8:
                            gruppo_4[1] = tutti_numeri[i];
                            break;
                        case 9:
                            gruppo_5[1] = tutti_numeri[i];
                            break;
                        case 10:
                            gruppo_1[2] = tutti_numeri[i];
                            break;
                        case 11:
                            gruppo_2[2] = tutti_numeri[i];
                            break;
                        case 12:
                            gruppo_3[2] = tutti_numeri[i];
                            break;
                        case 13:
                            gruppo_4[2] = tutti_numeri[i];
                            break;
                        case 14:
                            gruppo_5[2] = tutti_numeri[i];
                            break;
                        case 15:
                            gruppo_1[3] = tutti_numeri[i];
                            break;
                        case 16:
                            gruppo_2[3] = tutti_numeri[i];
                            break;
                        case 17:
                            gruppo_3[3] = tutti_numeri[i];
                            break;
                        case 18:
                            gruppo_4[3] = tutti_numeri[i];
                            break;
                        case 19:
                            gruppo_5[3] = tutti_numeri[i];
                            break;
                        case 20:
                            gruppo_1[4] = tutti_numeri[i];
                            break;
                        case 21:
                            gruppo_2[4] = tutti_numeri[i];
                            break;
                        case 22:
                            gruppo_3[4] = tutti_numeri[i];
                            break;
                        case 23:
                            gruppo_4[4] = tutti_numeri[i];
                            break;
                        case 24:
                            gruppo_5[4] = tutti_numeri[i];
                            break;
                        case 25:
                            gruppo_1[5] = tutti_numeri[i];
                            break;
                        case 26:
                            gruppo_2[5] = tutti_numeri[i];
                            break;
                        case 27:
                            gruppo_3[5] = tutti_numeri[i];
                            break;
                        case 28:
                            gruppo_4[5] = tutti_numeri[i];
                            break;
                        case 29:
                            gruppo_5[5] = tutti_numeri[i];
                            break;
                        case 30:
                            gruppo_1[6] = tutti_numeri[i];
                            break;
                        case 31:
                            gruppo_2[6] = tutti_numeri[i];
                            break;
                        case 32:
                            gruppo_3[6] = tutti_numeri[i];
                            break;
                        case 33:
                            gruppo_4[6] = tutti_numeri[i];
                            break;
                        case 34:
                            gruppo_5[6] = tutti_numeri[i];
                            break;
                        case 35:
                            gruppo_1[7] = tutti_numeri[i];
                            break;
                        case 36:
                            gruppo_2[7] = tutti_numeri[i];
                            break;
                        case 37:
                            gruppo_3[7] = tutti_numeri[i];
                            break;
                        case 38:
                            gruppo_4[7] = tutti_numeri[i];
                            break;
                        case 39:
                            gruppo_5[7] = tutti_numeri[i];
                            break;
                        case 40:
                            gruppo_1[8] = tutti_numeri[i];
                            break;
                        case 41:
                            gruppo_2[8] = tutti_numeri[i];
                            break;
                        case 42:
                            gruppo_3[8] = tutti_numeri[i];
                            break;
                        case 43:
                            gruppo_4[8] = tutti_numeri[i];
                            break;
                        case 44:
                            gruppo_5[8] = tutti_numeri[i];
                            break;
                        
                    }
                }

                // The type passed to elabora follows NUMERO_COMBINAZIONI. The three int arguments
                // are parsed back from the labels written by the slider handlers, so they are
                // 1-based values within each slider's range.
                Class_elaboratore_combinazioni ele = new Class_elaboratore_combinazioni();
                bool elab = false;

                // Each case calls elabora with its matching sistema_personalizzato value. On false
                // it shows a toast and returns before the next activity is started; a count
                // outside these cases makes no call.
                switch (NUMERO_COMBINAZIONI)
                {
                    case 15:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_15,Convert.ToInt32(text_costo.Text) ,Convert.ToInt32(text_rischio.Text),Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 20:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_20, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 25:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_25, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 30:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_30, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 35:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_35, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab) {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 40:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_40, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                    case 45:
                        elab = ele.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_personalizzato_45, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_1, gruppo_2, gruppo_3, gruppo_4, gruppo_5);
                        if (!elab)
                        {
                            Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Short).Show();
                            return;
                        }
                        break;
                }
                StartActivity(typeof(Activity_visualizza_sistema));
            }
            else
            {
                // Reports the shortfall: with 20 required and 17 marked the toast reads "Mancano
                // ancora 3 numeri".
                Toast.MakeText(this, "Mancano ancora " + (NUMERO_COMBINAZIONI - num_t).ToString() + " numeri", ToastLength.Short).Show();
            }
        }

        private void seek_costo_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Progress is 0-based, so the label shows progress + 1; button_elabora_click parses
            // this text back as the cost value.
            text_costo.Text = Convert.ToString(e.Progress + 1);
        }

        private void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same +1 shift as the cost label; the text is parsed back as the risk value.
            text_rischio.Text = Convert.ToString(e.Progress + 1);
        }

        private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same +1 shift; the text is parsed back as the third int argument of elabora.
            text_giocata.Text = Convert.ToString(e.Progress + 1);
        }

        /// <summary>
        /// Returns true when any two of the three strings are equal, using ordinal string equality:
        /// for example ("5", "9", "5") is true and ("5", "9", "12") is false. numero1 and numero2
        /// are used as call receivers, so either being null throws NullReferenceException.
        /// </summary>
        private bool controlla_ugualianze_gruppo(string numero1, string numero2, string numero3)
        {
            if (numero1.Equals(numero2))
            {
                return true;
            }
            else if (numero1.Equals(numero3))
            {
                return true;
            }
            else if (numero2.Equals(numero3))
            {
                return true;
            }
            return false;
        }
    }
}
