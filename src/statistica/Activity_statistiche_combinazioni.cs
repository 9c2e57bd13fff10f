/*
 * Shows one screen of forty text cells filled from a statistics array held on MainActivity, with a
 * title. The array and title are picked from the static field tipo, which must be set before the
 * activity starts. OnCreate first loads the layout and fills the ten four-cell arrays, then runs a
 * switch that calls carica or carica_rit. carica fills each cell from two entries, and carica_rit
 * fills each cell from three. A banner ad is built in OnCreate, and the pause, resume and destroy
 * lifecycle calls are passed on to it.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Graphics;
using Newtonsoft.Json;
using Android.Gms.Ads;

namespace sistemi_lite_free.statistica
{
    /// <summary>
    /// Listing orientation, screen size and keyboard-hidden changes means Android does not recreate
    /// the activity on rotation. So OnCreate does not run again, and the cells keep the text they
    /// were given at creation.
    /// </summary>
    [Activity(Label = "Activity_statistiche_combinazioni", Theme = "@style/Theme.Custom",ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]
    public class Activity_statistiche_combinazioni : Activity
    {
        /// <summary>
        /// Selects which statistics list OnCreate shows. ambo, terno and quaterna are shown in the
        /// two-field format by carica. ambi_rit is shown in the three-field format by carica_rit.
        /// </summary>
        public enum tip
        {
            ambo,
            terno,
            quaterna,
            ambi_rit
        }
        TextView titolo;
        /// <summary>
        /// Each of a1 to a10 holds the four cells of one layout row. The letter a to j in the
        /// resource ids picks the array, and the digit 1 to 4 picks index 0 to 3. Cells are
        /// numbered row by row, so a1[0] is cell 0 and a10[3] is cell 39.
        /// </summary>
        TextView[] a1 = new TextView[4];
        TextView[] a2 = new TextView[4];
        TextView[] a3 = new TextView[4];
        TextView[] a4 = new TextView[4];
        TextView[] a5 = new TextView[4];
        TextView[] a6 = new TextView[4];
        TextView[] a7 = new TextView[4];
        TextView[] a8 = new TextView[4];
        TextView[] a9 = new TextView[4];
        TextView[] a10 = new TextView[4];
        /// <summary>
        /// Created once in OnCreate. The lifecycle overrides check it for null before forwarding
        /// pause, resume and destroy to it.
        /// </summary>
        AdView _bannerad1;
        /// <summary>
        /// Static, so the value is shared by every instance and stays set after the activity
        /// closes. The caller assigns it before starting the activity. Until it is first assigned
        /// it holds ambo, the enum's zero value.
        /// </summary>
        public static tip tipo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires window features to be requested before content is set, so this call
            // must stay ahead of SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_statistiche_combinazioni);
            // The container id must exist in this layout. Otherwise FindViewById returns null and
            // AddView throws.
            LinearLayout layad = FindViewById<LinearLayout>(Resource.Id.favorites_layout_item_layout_ad4);
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, MainActivity.banner_pub);
            AdWrapper_banner.CustomBuild(_bannerad1);
            // The banner is added to the layout before any cell is looked up, so ad setup runs
            // even if the statistics array later fails to fill the cells.
            layad.AddView(_bannerad1);
            titolo = FindViewById<TextView>(Resource.Id.titolo_me);
            // All forty lookups must run before the switch below. carica and carica_rit write to
            // every cell, so a null cell from a missing id throws NullReferenceException.
            a1[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_a1);
            a1[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_a2);
            a1[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_a3);
            a1[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_a4);


            a2[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_b1);
            a2[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_b2);
            a2[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_b3);
            a2[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_b4);


            a3[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_c1);
            a3[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_c2);
            a3[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_c3);
            a3[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_c4);


            a4[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_d1);
            a4[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_d2);
            a4[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_d3);
            a4[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_d4);


            a5[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_e1);
            a5[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_e2);
            a5[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_e3);
            a5[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_e4);


            a6[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_f1);
            a6[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_f2);
            a6[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_f3);
            a6[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_f4);


            a7[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_g1);
            a7[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_g2);
            a7[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_g3);
            a7[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_g4);


            a8[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_h1);
            a8[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_h2);
            a8[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_h3);
            a8[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_h4);


            a9[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_i1);
            a9[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_i2);
            a9[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_i3);
            a9[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_i4);


            a10[0] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_j1);
            a10[1] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_j2);
            a10[2] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_j3);
            a10[3] = FindViewById<TextView>(Resource.Id.Activity_statistiche_combinazioni_j4);

            // Each statistics array must already be filled when the activity opens. carica reads
            // up to index 79, so it needs at least 80 entries. carica_rit reads up to index 119,
            // so it needs at least 120. A value outside the four cases leaves the title and cells
            // as the layout defines them.
            switch (tipo)
            {
                case tip.ambo:
                    titolo.Text = "Ambi più frequenti";
                    // Pairs are shown with number and frequency only. The same two-field layout is
                    // used for the terni and quaterne arrays below.
                    carica(MainActivity.Stattistiche_stru.ambi_fre);
                    break;
                case tip.terno:
                    titolo.Text = "Terni più frequenti";
                    carica(MainActivity.Stattistiche_stru.terno_fre);
                    break;
                case tip.quaterna:
                    titolo.Text = "Quaterne più frequenti";
                    carica(MainActivity.Stattistiche_stru.quaterna_fre);
                    break;
                case tip.ambi_rit:
                    titolo.Text = "Ambi ritardatari";
                    // Only this case uses the three-field format, which adds the value shown after
                    // "ult.=" to each cell.
                    carica_rit(MainActivity.Stattistiche_stru.ambi_rit);
                    break;
            }

        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Finish is called after the default back handling, so the activity is closed even if
            // that handling does not end it.
            this.Finish();
        }
        /// <summary>
        /// Destroys the banner, then forces a garbage collection after the activity is torn down.
        /// It runs after base.OnDestroy, so the views are already released by the framework.
        /// </summary>
        protected override void OnDestroy()
        {
            // The banner is released before the base teardown runs, while the activity that hosts
            // it is still valid.
            if (_bannerad1 != null)
            {
                _bannerad1.Destroy();
            }
            base.OnDestroy();
            System.GC.Collect();
        }

        protected override void OnResume()
        {
            // Resumes the banner before the base class resumes the activity. The null check keeps
            // this from throwing if the banner was never assigned.
            if (_bannerad1 != null)
            {
                _bannerad1.Resume();
            }
            base.OnResume();
        }
        protected override void OnPause()
        {
            // Mirrors OnResume: the banner is paused before the base pause runs, so it stops while
            // the activity is still in the foreground state.
            if (_bannerad1 != null)
            {
                _bannerad1.Pause();
            }
            base.OnPause();
        }

        /// <summary>
        /// Fills the forty cells from a flat array where each cell takes three entries in a row:
        /// numbers, frequency, then the value shown after "ult.=". For example, the second cell of
        /// a1 uses entries 3, 4 and 5; cell k, counted row by row from zero, reads 3k, 3k+1 and
        /// 3k+2. The highest index read is 119, so the array must have at least 120 entries or
        /// an IndexOutOfRangeException is thrown. Entries are concatenated as they are, so a null
        /// shows as empty text.
        /// </summary>
        void carica_rit(string[] testo)
        {
            // First row: cells 0 to 3 read entries 0 to 11, three per cell.
            a1[0].Text = "numeri " + testo[0] + " frequenza= " + testo[1] + " ult.= " + testo[2];
            a1[1].Text = "numeri " + testo[3] + " frequenza= " + testo[4] + " ult.= " + testo[5];
            a1[2].Text = "numeri " + testo[6] + " frequenza= " + testo[7] + " ult.= " + testo[8];
            a1[3].Text = "numeri " + testo[9] + " frequenza= " + testo[10] + " ult.= " + testo[11];


            a2[0].Text = "numeri " + testo[12] + " frequenza= " + testo[13] + " ult.= " + testo[14];
            a2[1].Text = "numeri " + testo[15] + " frequenza= " + testo[16] + " ult.= " + testo[17];
            a2[2].Text = "numeri " + testo[18] + " frequenza= " + testo[19] + " ult.= " + testo[20];
            a2[3].Text = "numeri " + testo[21] + " frequenza= " + testo[22] + " ult.= " + testo[23];


            a3[0].Text = "numeri " + testo[24] + " frequenza= " + testo[25] + " ult.= " + testo[26];
            a3[1].Text = "numeri " + testo[27] + " frequenza= " + testo[28] + " ult.= " + testo[29];
            a3[2].Text = "numeri " + testo[30] + " frequenza= " + testo[31] + " ult.= " + testo[32];
            a3[3].Text = "numeri " + testo[33] + " frequenza= " + testo[34] + " ult.= " + testo[35];


            a4[0].Text = "numeri " + testo[36] + " frequenza= " + testo[37] + " ult.= " + testo[38];
            a4[1].Text = "numeri " + testo[39] + " frequenza= " + testo[40] + " ult.= " + testo[41];
            a4[2].Text = "numeri " + testo[42] + " frequenza= " + testo[43] + " ult.= " + testo[44];
            a4[3].Text = "numeri " + testo[45] + " frequenza= " + testo[46] + " ult.= " + testo[47];


            // Middle row a5 starts at cell 16, so its first entry index is 16 × 3 = 48.
            a5[0].Text = "numeri " + testo[48] + " frequenza= " + testo[49] + " ult.= " + testo[50];
            a5[1].Text = "numeri " + testo[51] + " frequenza= " + testo[52] + " ult.= " + testo[53];
            a5[2].Text = "numeri " + testo[54] + " frequenza= " + testo[55] + " ult.= " + testo[56];
            a5[3].Text = "numeri " + testo[57] + " frequenza= " + testo[58] + " ult.= " + testo[59];


            a6[0].Text = "numeri " + testo[60] + " frequenza= " + testo[61] + " ult.= " + testo[62];
            a6[1].Text = "numeri " + testo[63] + " frequenza= " + testo[64] + " ult.= " + testo[65];
            a6[2].Text = "numeri " + testo[66] + " frequenza= " + testo[67] + " ult.= " + testo[68];
            a6[3].Text = "numeri " + testo[69] + " frequenza= " + testo[70] + " ult.= " + testo[71];


            a7[0].Text = "numeri " + testo[72] + " frequenza= " + testo[73] + " ult.= " + testo[74];
            a7[1].Text = "numeri " + testo[75] + " frequenza= " + testo[76] + " ult.= " + testo[77];
            a7[2].Text = "numeri " + testo[78] + " frequenza= " + testo[79] + " ult.= " + testo[80];
            a7[3].Text = "numeri " + testo[81] + " frequenza= " + testo[82] + " ult.= " + testo[83];


            a8[0].Text = "numeri " + testo[84] + " frequenza= " + testo[85] + " ult.= " + testo[86];
            a8[1].Text = "numeri " + testo[87] + " frequenza= " + testo[88] + " ult.= " + testo[89];
            a8[2].Text = "numeri " + testo[90] + " frequenza= " + testo[91] + " ult.= " + testo[92];
            a8[3].Text = "numeri " + testo[93] + " frequenza= " + testo[94] + " ult.= " + testo[95];


            a9[0].Text = "numeri " + testo[96] + " frequenza= " + testo[97] + " ult.= " + testo[98];
            a9[1].Text = "numeri " + testo[99] + " frequenza= " + testo[100] + " ult.= " + testo[101];
            a9[2].Text = "numeri " + testo[102] + " frequenza= " + testo[103] + " ult.= " + testo[104];
            a9[3].Text = "numeri " + testo[105] + " frequenza= " + testo[106] + " ult.= " + testo[107];


            // Last row: cell 36 starts at 36 × 3 = 108, and cell 39 ends at index 119, the highest
            // entry read.
            a10[0].Text = "numeri " + testo[108] + " frequenza= " + testo[109] + " ult.= " + testo[110];
            a10[1].Text = "numeri " + testo[111] + " frequenza= " + testo[112] + " ult.= " + testo[113];
            a10[2].Text = "numeri " + testo[114] + " frequenza= " + testo[115] + " ult.= " + testo[116];
            a10[3].Text = "numeri " + testo[117] + " frequenza= " + testo[118] + " ult.= " + testo[119];
        }

        /// <summary>
        /// Fills the forty cells from a flat array where each cell takes two entries in a row: the
        /// numbers, then the frequency. Cell k, counted row by row from zero, reads entries 2k and
        /// 2k+1. For example, a3[1] is cell 9 and reads entries 18 and 19. The highest index read
        /// is 79, so fewer than 80 entries throws IndexOutOfRangeException, and any entries past 79
        /// are ignored. Entries are concatenated as they are, so a null shows as empty text.
        /// </summary>
        void carica(string[] testo)
        {
            // First row: cells 0 to 3 read entries 0 to 7.
            a1[0].Text = "numeri " + testo[0] + " frequenza= " + testo[1];
            a1[1].Text = "numeri " + testo[2] + " frequenza= " + testo[3];
            a1[2].Text = "numeri " + testo[4] + " frequenza= " + testo[5];
            a1[3].Text = "numeri " + testo[6] + " frequenza= " + testo[7];


            a2[0].Text = "numeri " + testo[8] + " frequenza= " + testo[9];
            a2[1].Text = "numeri " + testo[10] + " frequenza= " + testo[11];
            a2[2].Text = "numeri " + testo[12] + " frequenza= " + testo[13];
            a2[3].Text = "numeri " + testo[14] + " frequenza= " + testo[15];


            a3[0].Text = "numeri " + testo[16] + " frequenza= " + testo[17];
            a3[1].Text = "numeri " + testo[18] + " frequenza= " + testo[19];
            a3[2].Text = "numeri " + testo[20] + " frequenza= " + testo[21];
            a3[3].Text = "numeri " + testo[22] + " frequenza= " + testo[23];


            a4[0].Text = "numeri " + testo[24] + " frequenza= " + testo[25];
            a4[1].Text = "numeri " + testo[26] + " frequenza= " + testo[27];
            a4[2].Text = "numeri " + testo[28] + " frequenza= " + testo[29];
            a4[3].Text = "numeri " + testo[30] + " frequenza= " + testo[31];


            // Row a5 begins at cell 16, which is 16 × 2 = 32 entries into the array.
            a5[0].Text = "numeri " + testo[32] + " frequenza= " + testo[33];
            a5[1].Text = "numeri " + testo[34] + " frequenza= " + testo[35];
            a5[2].Text = "numeri " + testo[36] + " frequenza= " + testo[37];
            a5[3].Text = "numeri " + testo[38] + " frequenza= " + testo[39];


            a6[0].Text = "numeri " + testo[40] + " frequenza= " + testo[41];
            a6[1].Text = "numeri " + testo[42] + " frequenza= " + testo[43];
            a6[2].Text = "numeri " + testo[44] + " frequenza= " + testo[45];
            a6[3].Text = "numeri " + testo[46] + " frequenza= " + testo[47];


            a7[0].Text = "numeri " + testo[48] + " frequenza= " + testo[49];
            a7[1].Text = "numeri " + testo[50] + " frequenza= " + testo[51];
            a7[2].Text = "numeri " + testo[52] + " frequenza= " + testo[53];
            a7[3].Text = "numeri " + testo[54] + " frequenza= " + testo[55];


            a8[0].Text = "numeri " + testo[56] + " frequenza= " + testo[57];
            a8[1].Text = "numeri " + testo[58] + " frequenza= " + testo[59];
            a8[2].Text = "numeri " + testo[60] + " frequenza= " + testo[61];
            a8[3].Text = "numeri " + testo[62] + " frequenza= " + testo[63];


            a9[0].Text = "numeri " + testo[64] + " frequenza= " + testo[65];
            a9[1].Text = "numeri " + testo[66] + " frequenza= " + testo[67];
            a9[2].Text = "numeri " + testo[68] + " frequenza= " + testo[69];
            a9[3].Text = "numeri " + testo[70] + " frequenza= " + testo[71];


            // Last row: cell 36 starts at 36 × 2 = 72, and cell 39 ends at index 79, the highest
            // entry read.
            a10[0].Text = "numeri " + testo[72] + " frequenza= " + testo[73];
            a10[1].Text = "numeri " + testo[74] + " frequenza= " + testo[75];
            a10[2].Text = "numeri " + testo[76] + " frequenza= " + testo[77];
            a10[3].Text = "numeri " + testo[78] + " frequenza= " + testo[79];
        }
    }
}
