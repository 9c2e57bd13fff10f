/*
 * Shows one of four statistic tables as a 10-by-10 grid, where each cell is a label, a value text
 * and a progress bar. OnCreate inflates the layout and adds a banner ad. It then binds the 300
 * grid views by position into three parallel arrays and switches on the static tipo_statistica to
 * pick the title and the data list from MainActivity.Stattistiche_stru. The three frequency modes
 * hide the tenth column with graf and fill nine cells per row through dividi_fre; the delay mode
 * keeps all ten columns and uses dividi_rit. Each row's bars are scaled against that row's largest
 * value, which numero_maggiore finds. The lifecycle overrides pass pause, resume and destroy on to
 * the banner.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Speech;
using Android.Speech.Tts;
using Android.Telephony;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.IO;
using Java.Util;

using Android.Gms.Ads;

namespace sistemi_lite_free.statistica {
	using Microsoft.AppCenter.Analytics;
	using Microsoft.AppCenter.Crashes;

	/// <summary>
	/// ConfigurationChanges lists orientation, keyboard-hidden and screen-size changes, so Android
	/// does not recreate the activity for them; OnCreate does not run again on rotation, and the
	/// grid keeps the values it was filled with.
	/// </summary>
	[Activity(Label = "Visualizza statistiche", Theme = "@style/Theme.Custom",ConfigurationChanges = ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class Activity_visualizza_statistica : Activity {

		/// <summary>
		/// Label views of the grid in row-major order: layout row r (1–10) and column c (1–10) sit
		/// at index (r-1)*10 + (c-1), so textView_ruota_3_4 is ts[23]. OnCreate assigns indices
		/// 0–99.
		/// </summary>
		private TextView[] ts = new TextView[110];
		/// <summary>
		/// Value views, indexed like ts, so that ts[k], tss[k] and p[k] always describe the same
		/// cell.
		/// </summary>
		private TextView[] tss = new TextView[110];
		/// <summary>
		/// Progress bars, indexed like ts; progressBarN is stored at p[N-1], so progressBar45 is at
		/// index 44.
		/// </summary>
		private ProgressBar[] p = new ProgressBar[110];

		/// <summary>
		/// Title view at the top of the screen; the switch at the end of OnCreate sets its text
		/// from the selected statistic.
		/// </summary>
		private TextView testo;

		/// <summary>
		/// The four statistics the screen can show. The first three are drawn by dividi_fre with
		/// nine columns per row, and rit by dividi_rit with ten.
		/// </summary>
		public enum tip {
			fre_17,fre_3,fre_ass,rit
		}

		/// <summary>
		/// Static selector that OnCreate reads once; callers set it before they start the activity.
		/// Because it is static it keeps the last value assigned, and until something assigns it,
		/// it holds the enum default fre_17.
		/// </summary>
		public static tip tipo_statistica;

		/// <summary>
		/// Banner created in OnCreate; OnPause, OnResume and OnDestroy check it for null before
		/// they forward calls to it.
		/// </summary>
		AdView _bannerad1;

		/// <summary>
		/// Builds the whole screen in one pass: layout, banner, view binding, then the data fill.
		/// The fill has to come last, because graf and the dividi methods index ts, tss and p
		/// directly and would hit null entries if the binding had not run.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState) {
			// Window features have to be requested before content is set, so this call comes ahead
			// of base.OnCreate and SetContentView.
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate(savedInstanceState);

			// Create your application here
			SetContentView(Resource.Layout.activity_statistica);

			// Container in the layout that receives the banner view.
			LinearLayout Linear_mainbanner = FindViewById<LinearLayout>(Resource.Id.linearLayout_stat);

			// AdWrapper_banner builds the banner with SmartBanner size and the value held in
			// MainActivity.banner_pub; CustomBuild is applied to it before it is attached to the
			// layout.
			_bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, MainActivity.banner_pub);
			AdWrapper_banner.CustomBuild(_bannerad1);

			// The banner is added as a child of the container at runtime, not declared in the
			// layout.
			Linear_mainbanner.AddView(_bannerad1);

			// Title text view, written in the switch at the end of OnCreate.
			testo = FindViewById<TextView>(Resource.Id.textView);

			// Row 1 of labels, columns 1 to 10, goes into indices 0–9; each later block starts 10
			// higher.
			ts[0] = FindViewById<TextView>(Resource.Id.textView_ruota_1_1);
			ts[1] = FindViewById<TextView>(Resource.Id.textView_ruota_1_2);
			ts[2] = FindViewById<TextView>(Resource.Id.textView_ruota_1_3);
			ts[3] = FindViewById<TextView>(Resource.Id.textView_ruota_1_4);
			ts[4] = FindViewById<TextView>(Resource.Id.textView_ruota_1_5);
			ts[5] = FindViewById<TextView>(Resource.Id.textView_ruota_1_6);
			ts[6] = FindViewById<TextView>(Resource.Id.textView_ruota_1_7);
			ts[7] = FindViewById<TextView>(Resource.Id.textView_ruota_1_8);
			ts[8] = FindViewById<TextView>(Resource.Id.textView_ruota_1_9);
			ts[9] = FindViewById<TextView>(Resource.Id.textView_ruota_1_10);

			// Row 2 starts at index 10. The pattern continues up to row 10 at indices 90–99.
			ts[10] = FindViewById<TextView>(Resource.Id.textView_ruota_2_1);
			ts[11] = FindViewById<TextView>(Resource.Id.textView_ruota_2_2);
			ts[12] = FindViewById<TextView>(Resource.Id.textView_ruota_2_3);
			ts[13] = FindViewById<TextView>(Resource.Id.textView_ruota_2_4);
			ts[14] = FindViewById<TextView>(Resource.Id.textView_ruota_2_5);
			ts[15] = FindViewById<TextView>(Resource.Id.textView_ruota_2_6);
			ts[16] = FindViewById<TextView>(Resource.Id.textView_ruota_2_7);
			ts[17] = FindViewById<TextView>(Resource.Id.textView_ruota_2_8);
			ts[18] = FindViewById<TextView>(Resource.Id.textView_ruota_2_9);
			ts[19] = FindViewById<TextView>(Resource.Id.textView_ruota_2_10);

			ts[20] = FindViewById<TextView>(Resource.Id.textView_ruota_3_1);
			ts[21] = FindViewById<TextView>(Resource.Id.textView_ruota_3_2);
			ts[22] = FindViewById<TextView>(Resource.Id.textView_ruota_3_3);
			ts[23] = FindViewById<TextView>(Resource.Id.textView_ruota_3_4);
			ts[24] = FindViewById<TextView>(Resource.Id.textView_ruota_3_5);
			ts[25] = FindViewById<TextView>(Resource.Id.textView_ruota_3_6);
			ts[26] = FindViewById<TextView>(Resource.Id.textView_ruota_3_7);
			ts[27] = FindViewById<TextView>(Resource.Id.textView_ruota_3_8);
			ts[28] = FindViewById<TextView>(Resource.Id.textView_ruota_3_9);
			ts[29] = FindViewById<TextView>(Resource.Id.textView_ruota_3_10);

			ts[30] = FindViewById<TextView>(Resource.Id.textView_ruota_4_1);
			ts[31] = FindViewById<TextView>(Resource.Id.textView_ruota_4_2);
			ts[32] = FindViewById<TextView>(Resource.Id.textView_ruota_4_3);
			ts[33] = FindViewById<TextView>(Resource.Id.textView_ruota_4_4);
			ts[34] = FindViewById<TextView>(Resource.Id.textView_ruota_4_5);
			ts[35] = FindViewById<TextView>(Resource.Id.textView_ruota_4_6);
			ts[36] = FindViewById<TextView>(Resource.Id.textView_ruota_4_7);
			ts[37] = FindViewById<TextView>(Resource.Id.textView_ruota_4_8);
			ts[38] = FindViewById<TextView>(Resource.Id.textView_ruota_4_9);
			ts[39] = FindViewById<TextView>(Resource.Id.textView_ruota_4_10);

			ts[40] = FindViewById<TextView>(Resource.Id.textView_ruota_5_1);
			ts[41] = FindViewById<TextView>(Resource.Id.textView_ruota_5_2);
			ts[42] = FindViewById<TextView>(Resource.Id.textView_ruota_5_3);
			ts[43] = FindViewById<TextView>(Resource.Id.textView_ruota_5_4);
			ts[44] = FindViewById<TextView>(Resource.Id.textView_ruota_5_5);
			ts[45] = FindViewById<TextView>(Resource.Id.textView_ruota_5_6);
			ts[46] = FindViewById<TextView>(Resource.Id.textView_ruota_5_7);
			ts[47] = FindViewById<TextView>(Resource.Id.textView_ruota_5_8);
			ts[48] = FindViewById<TextView>(Resource.Id.textView_ruota_5_9);
			ts[49] = FindViewById<TextView>(Resource.Id.textView_ruota_5_10);

			ts[50] = FindViewById<TextView>(Resource.Id.textView_ruota_6_1);
			ts[51] = FindViewById<TextView>(Resource.Id.textView_ruota_6_2);
			ts[52] = FindViewById<TextView>(Resource.Id.textView_ruota_6_3);
			ts[53] = FindViewById<TextView>(Resource.Id.textView_ruota_6_4);
			ts[54] = FindViewById<TextView>(Resource.Id.textView_ruota_6_5);
			ts[55] = FindViewById<TextView>(Resource.Id.textView_ruota_6_6);
			ts[56] = FindViewById<TextView>(Resource.Id.textView_ruota_6_7);
			ts[57] = FindViewById<TextView>(Resource.Id.textView_ruota_6_8);
			ts[58] = FindViewById<TextView>(Resource.Id.textView_ruota_6_9);
			ts[59] = FindViewById<TextView>(Resource.Id.textView_ruota_6_10);

			ts[60] = FindViewById<TextView>(Resource.Id.textView_ruota_7_1);
			ts[61] = FindViewById<TextView>(Resource.Id.textView_ruota_7_2);
			ts[62] = FindViewById<TextView>(Resource.Id.textView_ruota_7_3);
			ts[63] = FindViewById<TextView>(Resource.Id.textView_ruota_7_4);
			ts[64] = FindViewById<TextView>(Resource.Id.textView_ruota_7_5);
			ts[65] = FindViewById<TextView>(Resource.Id.textView_ruota_7_6);
			ts[66] = FindViewById<TextView>(Resource.Id.textView_ruota_7_7);
			ts[67] = FindViewById<TextView>(Resource.Id.textView_ruota_7_8);
			ts[68] = FindViewById<TextView>(Resource.Id.textView_ruota_7_9);
			ts[69] = FindViewById<TextView>(Resource.Id.textView_ruota_7_10);

			ts[70] = FindViewById<TextView>(Resource.Id.textView_ruota_8_1);
			ts[71] = FindViewById<TextView>(Resource.Id.textView_ruota_8_2);
			ts[72] = FindViewById<TextView>(Resource.Id.textView_ruota_8_3);
			ts[73] = FindViewById<TextView>(Resource.Id.textView_ruota_8_4);
			ts[74] = FindViewById<TextView>(Resource.Id.textView_ruota_8_5);
			ts[75] = FindViewById<TextView>(Resource.Id.textView_ruota_8_6);
			ts[76] = FindViewById<TextView>(Resource.Id.textView_ruota_8_7);
			ts[77] = FindViewById<TextView>(Resource.Id.textView_ruota_8_8);
			ts[78] = FindViewById<TextView>(Resource.Id.textView_ruota_8_9);
			ts[79] = FindViewById<TextView>(Resource.Id.textView_ruota_8_10);

			ts[80] = FindViewById<TextView>(Resource.Id.textView_ruota_9_1);
			ts[81] = FindViewById<TextView>(Resource.Id.textView_ruota_9_2);
			ts[82] = FindViewById<TextView>(Resource.Id.textView_ruota_9_3);
			ts[83] = FindViewById<TextView>(Resource.Id.textView_ruota_9_4);
			ts[84] = FindViewById<TextView>(Resource.Id.textView_ruota_9_5);
			ts[85] = FindViewById<TextView>(Resource.Id.textView_ruota_9_6);
			ts[86] = FindViewById<TextView>(Resource.Id.textView_ruota_9_7);
			ts[87] = FindViewById<TextView>(Resource.Id.textView_ruota_9_8);
			ts[88] = FindViewById<TextView>(Resource.Id.textView_ruota_9_9);
			ts[89] = FindViewById<TextView>(Resource.Id.textView_ruota_9_10);

			ts[90] = FindViewById<TextView>(Resource.Id.textView_ruota_10_1);
			ts[91] = FindViewById<TextView>(Resource.Id.textView_ruota_10_2);
			ts[92] = FindViewById<TextView>(Resource.Id.textView_ruota_10_3);
			ts[93] = FindViewById<TextView>(Resource.Id.textView_ruota_10_4);
			ts[94] = FindViewById<TextView>(Resource.Id.textView_ruota_10_5);
			ts[95] = FindViewById<TextView>(Resource.Id.textView_ruota_10_6);
			ts[96] = FindViewById<TextView>(Resource.Id.textView_ruota_10_7);
			ts[97] = FindViewById<TextView>(Resource.Id.textView_ruota_10_8);
			ts[98] = FindViewById<TextView>(Resource.Id.textView_ruota_10_9);
			ts[99] = FindViewById<TextView>(Resource.Id.textView_ruota_10_10);

			//--------------------------------

			tss[0] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_1);
			// Value views follow the same row-major order as the labels; tss[0], just above, holds
			// row 1 column 1.
			tss[1] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_2);
			tss[2] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_3);
			tss[3] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_4);
			tss[4] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_5);
			tss[5] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_6);
			tss[6] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_7);
			tss[7] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_8);
			tss[8] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_9);
			tss[9] = FindViewById<TextView>(Resource.Id.textView_s_ruota_1_10);

			tss[10] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_1);
			tss[11] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_2);
			tss[12] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_3);
			tss[13] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_4);
			tss[14] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_5);
			tss[15] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_6);
			tss[16] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_7);
			tss[17] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_8);
			tss[18] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_9);
			tss[19] = FindViewById<TextView>(Resource.Id.textView_s_ruota_2_10);

			tss[20] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_1);
			tss[21] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_2);
			tss[22] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_3);
			tss[23] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_4);
			tss[24] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_5);
			tss[25] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_6);
			tss[26] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_7);
			tss[27] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_8);
			tss[28] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_9);
			tss[29] = FindViewById<TextView>(Resource.Id.textView_s_ruota_3_10);

			tss[30] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_1);
			tss[31] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_2);
			tss[32] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_3);
			tss[33] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_4);
			tss[34] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_5);
			tss[35] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_6);
			tss[36] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_7);
			tss[37] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_8);
			tss[38] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_9);
			tss[39] = FindViewById<TextView>(Resource.Id.textView_s_ruota_4_10);

			tss[40] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_1);
			tss[41] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_2);
			tss[42] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_3);
			tss[43] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_4);
			tss[44] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_5);
			tss[45] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_6);
			tss[46] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_7);
			tss[47] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_8);
			tss[48] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_9);
			tss[49] = FindViewById<TextView>(Resource.Id.textView_s_ruota_5_10);

			tss[50] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_1);
			tss[51] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_2);
			tss[52] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_3);
			tss[53] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_4);
			tss[54] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_5);
			tss[55] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_6);
			tss[56] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_7);
			tss[57] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_8);
			tss[58] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_9);
			tss[59] = FindViewById<TextView>(Resource.Id.textView_s_ruota_6_10);

			tss[60] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_1);
			tss[61] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_2);
			tss[62] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_3);
			tss[63] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_4);
			tss[64] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_5);
			tss[65] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_6);
			tss[66] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_7);
			tss[67] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_8);
			tss[68] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_9);
			tss[69] = FindViewById<TextView>(Resource.Id.textView_s_ruota_7_10);

			tss[70] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_1);
			tss[71] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_2);
			tss[72] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_3);
			tss[73] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_4);
			tss[74] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_5);
			tss[75] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_6);
			tss[76] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_7);
			tss[77] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_8);
			tss[78] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_9);
			tss[79] = FindViewById<TextView>(Resource.Id.textView_s_ruota_8_10);

			tss[80] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_1);
			tss[81] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_2);
			tss[82] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_3);
			tss[83] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_4);
			tss[84] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_5);
			tss[85] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_6);
			tss[86] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_7);
			tss[87] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_8);
			tss[88] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_9);
			tss[89] = FindViewById<TextView>(Resource.Id.textView_s_ruota_9_10);

			tss[90] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_1);
			tss[91] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_2);
			tss[92] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_3);
			tss[93] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_4);
			tss[94] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_5);
			tss[95] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_6);
			tss[96] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_7);
			tss[97] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_8);
			tss[98] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_9);
			tss[99] = FindViewById<TextView>(Resource.Id.textView_s_ruota_10_10);


			//--------------------------------------

			p[0] = FindViewById<ProgressBar>(Resource.Id.progressBar1);
			// progressBar1 to progressBar100 map to p[0] to p[99], ten per row, so that bar k
			// lines up with ts[k] and tss[k].
			p[1] = FindViewById<ProgressBar>(Resource.Id.progressBar2);
			p[2] = FindViewById<ProgressBar>(Resource.Id.progressBar3);
			p[3] = FindViewById<ProgressBar>(Resource.Id.progressBar4);
			p[4] = FindViewById<ProgressBar>(Resource.Id.progressBar5);
			p[5] = FindViewById<ProgressBar>(Resource.Id.progressBar6);
			p[6] = FindViewById<ProgressBar>(Resource.Id.progressBar7);
			p[7] = FindViewById<ProgressBar>(Resource.Id.progressBar8);
			p[8] = FindViewById<ProgressBar>(Resource.Id.progressBar9);
			p[9] = FindViewById<ProgressBar>(Resource.Id.progressBar10);

			p[10] = FindViewById<ProgressBar>(Resource.Id.progressBar11);
			p[11] = FindViewById<ProgressBar>(Resource.Id.progressBar12);
			p[12] = FindViewById<ProgressBar>(Resource.Id.progressBar13);
			p[13] = FindViewById<ProgressBar>(Resource.Id.progressBar14);
			p[14] = FindViewById<ProgressBar>(Resource.Id.progressBar15);
			p[15] = FindViewById<ProgressBar>(Resource.Id.progressBar16);
			p[16] = FindViewById<ProgressBar>(Resource.Id.progressBar17);
			p[17] = FindViewById<ProgressBar>(Resource.Id.progressBar18);
			p[18] = FindViewById<ProgressBar>(Resource.Id.progressBar19);
			p[19] = FindViewById<ProgressBar>(Resource.Id.progressBar20);

			p[20] = FindViewById<ProgressBar>(Resource.Id.progressBar21);
			p[21] = FindViewById<ProgressBar>(Resource.Id.progressBar22);
			p[22] = FindViewById<ProgressBar>(Resource.Id.progressBar23);
			p[23] = FindViewById<ProgressBar>(Resource.Id.progressBar24);
			p[24] = FindViewById<ProgressBar>(Resource.Id.progressBar25);
			p[25] = FindViewById<ProgressBar>(Resource.Id.progressBar26);
			p[26] = FindViewById<ProgressBar>(Resource.Id.progressBar27);
			p[27] = FindViewById<ProgressBar>(Resource.Id.progressBar28);
			p[28] = FindViewById<ProgressBar>(Resource.Id.progressBar29);
			p[29] = FindViewById<ProgressBar>(Resource.Id.progressBar30);

			p[30] = FindViewById<ProgressBar>(Resource.Id.progressBar31);
			p[31] = FindViewById<ProgressBar>(Resource.Id.progressBar32);
			p[32] = FindViewById<ProgressBar>(Resource.Id.progressBar33);
			p[33] = FindViewById<ProgressBar>(Resource.Id.progressBar34);
			p[34] = FindViewById<ProgressBar>(Resource.Id.progressBar35);
			p[35] = FindViewById<ProgressBar>(Resource.Id.progressBar36);
			p[36] = FindViewById<ProgressBar>(Resource.Id.progressBar37);
			p[37] = FindViewById<ProgressBar>(Resource.Id.progressBar38);
			p[38] = FindViewById<ProgressBar>(Resource.Id.progressBar39);
			p[39] = FindViewById<ProgressBar>(Resource.Id.progressBar40);

			p[40] = FindViewById<ProgressBar>(Resource.Id.progressBar41);
			p[41] = FindViewById<ProgressBar>(Resource.Id.progressBar42);
			p[42] = FindViewById<ProgressBar>(Resource.Id.progressBar43);
			// Index 44 is assigned before index 43; each line writes its own slot, so the order
			// has no effect on the result.
			p[44] = FindViewById<ProgressBar>(Resource.Id.progressBar45);
			p[43] = FindViewById<ProgressBar>(Resource.Id.progressBar44);
			p[45] = FindViewById<ProgressBar>(Resource.Id.progressBar46);
			p[46] = FindViewById<ProgressBar>(Resource.Id.progressBar47);
			p[47] = FindViewById<ProgressBar>(Resource.Id.progressBar48);
			p[48] = FindViewById<ProgressBar>(Resource.Id.progressBar49);
			p[49] = FindViewById<ProgressBar>(Resource.Id.progressBar50);

			p[50] = FindViewById<ProgressBar>(Resource.Id.progressBar51);
			p[51] = FindViewById<ProgressBar>(Resource.Id.progressBar52);
			p[52] = FindViewById<ProgressBar>(Resource.Id.progressBar53);
			p[53] = FindViewById<ProgressBar>(Resource.Id.progressBar54);
			p[54] = FindViewById<ProgressBar>(Resource.Id.progressBar55);
			p[55] = FindViewById<ProgressBar>(Resource.Id.progressBar56);
			p[56] = FindViewById<ProgressBar>(Resource.Id.progressBar57);
			p[57] = FindViewById<ProgressBar>(Resource.Id.progressBar58);
			p[58] = FindViewById<ProgressBar>(Resource.Id.progressBar59);
			p[59] = FindViewById<ProgressBar>(Resource.Id.progressBar60);

			p[60] = FindViewById<ProgressBar>(Resource.Id.progressBar61);
			p[61] = FindViewById<ProgressBar>(Resource.Id.progressBar62);
			p[62] = FindViewById<ProgressBar>(Resource.Id.progressBar63);
			p[63] = FindViewById<ProgressBar>(Resource.Id.progressBar64);
			p[64] = FindViewById<ProgressBar>(Resource.Id.progressBar65);
			p[65] = FindViewById<ProgressBar>(Resource.Id.progressBar66);
			p[66] = FindViewById<ProgressBar>(Resource.Id.progressBar67);
			p[67] = FindViewById<ProgressBar>(Resource.Id.progressBar68);
			p[68] = FindViewById<ProgressBar>(Resource.Id.progressBar69);
			p[69] = FindViewById<ProgressBar>(Resource.Id.progressBar70);

			p[70] = FindViewById<ProgressBar>(Resource.Id.progressBar71);
			p[71] = FindViewById<ProgressBar>(Resource.Id.progressBar72);
			p[72] = FindViewById<ProgressBar>(Resource.Id.progressBar73);
			p[73] = FindViewById<ProgressBar>(Resource.Id.progressBar74);
			p[74] = FindViewById<ProgressBar>(Resource.Id.progressBar75);
			p[75] = FindViewById<ProgressBar>(Resource.Id.progressBar76);
			p[76] = FindViewById<ProgressBar>(Resource.Id.progressBar77);
			p[77] = FindViewById<ProgressBar>(Resource.Id.progressBar78);
			p[78] = FindViewById<ProgressBar>(Resource.Id.progressBar79);
			p[79] = FindViewById<ProgressBar>(Resource.Id.progressBar80);

			p[80] = FindViewById<ProgressBar>(Resource.Id.progressBar81);
			p[81] = FindViewById<ProgressBar>(Resource.Id.progressBar82);
			p[82] = FindViewById<ProgressBar>(Resource.Id.progressBar83);
			p[83] = FindViewById<ProgressBar>(Resource.Id.progressBar84);
			p[84] = FindViewById<ProgressBar>(Resource.Id.progressBar85);
			p[85] = FindViewById<ProgressBar>(Resource.Id.progressBar86);
			p[86] = FindViewById<ProgressBar>(Resource.Id.progressBar87);
			p[87] = FindViewById<ProgressBar>(Resource.Id.progressBar88);
			p[88] = FindViewById<ProgressBar>(Resource.Id.progressBar89);
			p[89] = FindViewById<ProgressBar>(Resource.Id.progressBar90);

			p[90] = FindViewById<ProgressBar>(Resource.Id.progressBar91);
			p[91] = FindViewById<ProgressBar>(Resource.Id.progressBar92);
			p[92] = FindViewById<ProgressBar>(Resource.Id.progressBar93);
			p[93] = FindViewById<ProgressBar>(Resource.Id.progressBar94);
			p[94] = FindViewById<ProgressBar>(Resource.Id.progressBar95);
			p[95] = FindViewById<ProgressBar>(Resource.Id.progressBar96);
			p[96] = FindViewById<ProgressBar>(Resource.Id.progressBar97);
			p[97] = FindViewById<ProgressBar>(Resource.Id.progressBar98);
			p[98] = FindViewById<ProgressBar>(Resource.Id.progressBar99);
			p[99] = FindViewById<ProgressBar>(Resource.Id.progressBar100);

			// Chooses the title, the column layout and the data list. No default branch exists: a
			// value outside the four cases leaves the title as the layout defines it and the grid
			// unfilled.
			switch (tipo_statistica) {
				// Frequency modes call graf before the fill so the tenth column is hidden;
				// dividi_fre never writes to that column.
				case tip.fre_17:
					testo.Text = "Frequenze 17 estrazioni";
					graf();
					// Each list entry is one grid row, a string array that alternates label and
					// value; dividi_fre reads the first 18 items of each entry.
					dividi_fre(MainActivity.Stattistiche_stru.frequenze_17);
					break;
				// Same flow as the case above, with the three-year frequency list.
				case tip.fre_3:
					testo.Text = "Frequenze 3 anni";
					graf();
					dividi_fre(MainActivity.Stattistiche_stru.frequenze_3_anni);
					break;
				// Same flow with the absolute frequency list.
				case tip.fre_ass:
					testo.Text = "Frequenze assolute";
					graf();
					dividi_fre(MainActivity.Stattistiche_stru.frequenze_assoluta);
					break;
				// Delay mode skips graf, so all ten columns stay visible; dividi_rit reads 20
				// items from each entry.
				case tip.rit:
					testo.Text = "Ritardatari";
					dividi_rit(MainActivity.Stattistiche_stru.ritardi);
					break;
			}

		}

		//*****************************************************************

		public override void OnBackPressed() {
			// Default back handling runs first, and Finish then closes this activity explicitly.
			base.OnBackPressed();
			this.Finish();
		}

		protected override void OnDestroy() {
			// The banner's resources are released before base teardown, and only if OnCreate got
			// far enough to create it.
			if (_bannerad1 != null) _bannerad1.Destroy();
			base.OnDestroy();
			// A full garbage collection is requested after the activity has been torn down.
			System.GC.Collect();
		}

		//**********************************************************************

		protected override void OnResume() {
			
			// The banner resumes before the base call; OnPause mirrors this by pausing it before
			// base.OnPause.
			if (_bannerad1 != null) _bannerad1.Resume();
			base.OnResume();
		}

		protected override void OnPause() {
			
			// Pauses the banner while the activity is not in the foreground.
			if (_bannerad1 != null) _bannerad1.Pause();
			base.OnPause();
		}

		//*********************************************************************

		private void graf() {
			// Index of column 10 in each of the ten rows: row r gives (r-1)*10 + 9.
			int[] d = { 9, 19, 29, 39, 49, 59, 69, 79, 89, 99 };

			for (int i = 0; i < d.Length; i++) {
				// Gone, unlike Invisible, also gives up the layout space of these views, so the
				// label, value and bar of the tenth cell all drop out of each row.
				ts[d[i]].Visibility = ViewStates.Gone;
				tss[d[i]].Visibility = ViewStates.Gone;
				p[d[i]].Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Fills the grid for the delay statistic, one list entry per row starting at row 1. Each
		/// entry needs at least 20 items: even positions hold labels and odd positions hold values.
		/// Every value must parse as an int, because Convert.ToInt32 throws FormatException on
		/// anything else. Rows past the list's count keep their layout defaults.
		/// </summary>
		private void dividi_rit(System.Collections.Generic.List<string[]> numeri) {
           
			// Indices of the ten cells in the current row. They start at row 1 (0–9), and the end
			// of each iteration moves them one row down by adding 10.
			int v1 = 0;
			int v2 = 1;
			int v3 = 2;
			int v4 = 3;
			int v5 = 4;
			int v6 = 5;
			int v7 = 6;
			int v8 = 7;
			int v9 = 8;
			int v10 = 9;

			// Entry i fills row i+1; an empty list leaves the grid untouched.
			for (int i = 0; i < numeri.Count; i++) {
				string[] da_dividere = numeri[i];
				// Even positions are the labels: for an entry {"7","40","12","35",...}, d starts
				// with "7","12".
				string[] d = { da_dividere[0], da_dividere[2], da_dividere[4], da_dividere[6], da_dividere[8], da_dividere[10], da_dividere[12], da_dividere[14] ,da_dividere[16], da_dividere[18]};
				// Odd positions are the values: for the same entry, s starts with "40","35".
				string[] s = { da_dividere[1], da_dividere[3], da_dividere[5], da_dividere[7], da_dividere[9], da_dividere[11], da_dividere[13], da_dividere[15], da_dividere[17], da_dividere[19]};
				// All ten bars in a row share this maximum, so the row's largest value draws a
				// full bar and the others are proportional. With values 40 and 35, the first bar
				// is full and the second is 35/40 full.
				int massimo = numero_maggiore(s);
				// Max is set on every bar before any Progress. ProgressBar clamps progress to its
				// current max, so setting Progress first could cut a value that is larger than the
				// bar's previous max.
				p[v1].Max = massimo;
				p[v2].Max = massimo;
				p[v3].Max = massimo;
				p[v4].Max = massimo;
				p[v5].Max = massimo;
				p[v6].Max = massimo;
				p[v7].Max = massimo;
				p[v8].Max = massimo;
				p[v9].Max = massimo;
				p[v10].Max = massimo;
				// Each bar shows its own value parsed as an int, against the shared row maximum.
				p[v1].Progress = Convert.ToInt32(s[0]);
				p[v2].Progress = Convert.ToInt32(s[1]);
				p[v3].Progress = Convert.ToInt32(s[2]);
				p[v4].Progress = Convert.ToInt32(s[3]);
				p[v5].Progress = Convert.ToInt32(s[4]);
				p[v6].Progress = Convert.ToInt32(s[5]);
				p[v7].Progress = Convert.ToInt32(s[6]);
				p[v8].Progress = Convert.ToInt32(s[7]);
				p[v9].Progress = Convert.ToInt32(s[8]);
				p[v10].Progress = Convert.ToInt32(s[9]);
				// A one-character label gets two trailing spaces, so "7" becomes "7  " while "12"
				// is shown unchanged.
				if (d[0].Length == 1) ts[v1].Text = d[0] + "  "; else ts[v1].Text = d[0];
				if (d[1].Length == 1) ts[v2].Text = d[1] + "  "; else ts[v2].Text = d[1];
				if (d[2].Length == 1) ts[v3].Text = d[2] + "  "; else ts[v3].Text = d[2];
				if (d[3].Length == 1) ts[v4].Text = d[3] + "  "; else ts[v4].Text = d[3];
				if (d[4].Length == 1) ts[v5].Text = d[4] + "  "; else ts[v5].Text = d[4];
				if (d[5].Length == 1) ts[v6].Text = d[5] + "  "; else ts[v6].Text = d[5];
				if (d[6].Length == 1) ts[v7].Text = d[6] + "  "; else ts[v7].Text = d[6];
				if (d[7].Length == 1) ts[v8].Text = d[7] + "  "; else ts[v8].Text = d[7];
				if (d[8].Length == 1) ts[v9].Text = d[8] + "  "; else ts[v9].Text = d[8];
				if (d[9].Length == 1) ts[v10].Text = d[9] + "  "; else ts[v10].Text = d[9];
				// The value text shows the original string, not the parsed int.
				tss[v1].Text = s[0];
				tss[v2].Text = s[1];
				tss[v3].Text = s[2];
				tss[v4].Text = s[3];
				tss[v5].Text = s[4];
				tss[v6].Text = s[5];
				tss[v7].Text = s[6];
				tss[v8].Text = s[7];
				tss[v9].Text = s[8];
				tss[v10].Text = s[9];
				// Moves all ten cell indices down one row for the next entry.
				v1 = v1 + 10;v2 = v2 + 10;v3 = v3 + 10;v4 = v4 + 10;
				v5 = v5 + 10;v6 = v6 + 10;v7 = v7 + 10;v8 = v8 + 10;v9 = v9 + 10;v10 = v10 + 10;
			}
		}

		/// <summary>
		/// Works like dividi_rit but with nine cells per row, reading the first 18 items of each
		/// entry. Column 10, which graf has already hidden, is never written. Each value must parse
		/// as an int.
		/// </summary>
		private void dividi_fre(System.Collections.Generic.List<string[]> numeri) {
            
			// Indices of the nine visible cells in the current row, starting at row 1 (0–8); v10
			// is not needed, because index 9 of each row is hidden.
			int v1 = 0;
			int v2 = 1;
			int v3 = 2;
			int v4 = 3;
			int v5 = 4;
			int v6 = 5;
			int v7 = 6;
			int v8 = 7;
			int v9 = 8;

			// Entry i fills row i+1; with an empty list, only the hiding done by graf is visible.
			for(int i = 0; i< numeri.Count; i++) {
				string[] da_dividere = numeri[i];
				// Labels from even positions 0–16; for {"3","28","45","31",...}, d starts with
				// "3","45".
				string[] d = { da_dividere[0], da_dividere[2], da_dividere[4], da_dividere[6], da_dividere[8], da_dividere[10], da_dividere[12], da_dividere[14] ,da_dividere[16]};
				// Values from odd positions 1–17; for the same entry, s starts with "28","31".
				string[] s = { da_dividere[1], da_dividere[3], da_dividere[5], da_dividere[7], da_dividere[9], da_dividere[11], da_dividere[13], da_dividere[15], da_dividere[17]};
				// Maximum over the nine values of this row only, shared by its nine bars; row 2
				// may have a different scale from row 1.
				int massimo = numero_maggiore(s);
				// As in dividi_rit, every bar gets its Max before any Progress is set, so progress
				// is not clamped to an older limit.
				p[v1].Max = massimo;
				p[v2].Max = massimo;
				p[v3].Max = massimo;
				p[v4].Max = massimo;
				p[v5].Max = massimo;
				p[v6].Max = massimo;
				p[v7].Max = massimo;
				p[v8].Max = massimo;
				p[v9].Max = massimo;
				// Values 28 and 31 with a row maximum of 31 give one bar at 28/31 and one full
				// bar.
				p[v1].Progress = Convert.ToInt32(s[0]);
				p[v2].Progress = Convert.ToInt32(s[1]);
				p[v3].Progress = Convert.ToInt32(s[2]);
				p[v4].Progress = Convert.ToInt32(s[3]);
				p[v5].Progress = Convert.ToInt32(s[4]);
				p[v6].Progress = Convert.ToInt32(s[5]);
				p[v7].Progress = Convert.ToInt32(s[6]);
				p[v8].Progress = Convert.ToInt32(s[7]);
				p[v9].Progress = Convert.ToInt32(s[8]);
				// Single-character labels get two trailing spaces, the same padding as in
				// dividi_rit.
				if (d[0].Length == 1) ts[v1].Text = d[0] + "  "; else ts[v1].Text = d[0];
				if (d[1].Length == 1) ts[v2].Text = d[1] + "  "; else ts[v2].Text = d[1];
				if (d[2].Length == 1) ts[v3].Text = d[2] + "  "; else ts[v3].Text = d[2];
				if (d[3].Length == 1) ts[v4].Text = d[3] + "  "; else ts[v4].Text = d[3];
				if (d[4].Length == 1) ts[v5].Text = d[4] + "  "; else ts[v5].Text = d[4];
				if (d[5].Length == 1) ts[v6].Text = d[5] + "  "; else ts[v6].Text = d[5];
				if (d[6].Length == 1) ts[v7].Text = d[6] + "  "; else ts[v7].Text = d[6];
				if (d[7].Length == 1) ts[v8].Text = d[7] + "  "; else ts[v8].Text = d[7];
				if (d[8].Length == 1) ts[v9].Text = d[8] + "  "; else ts[v9].Text = d[8];
				// Raw value strings go into the value views.
				tss[v1].Text = s[0];
				tss[v2].Text = s[1];
				tss[v3].Text = s[2];
				tss[v4].Text = s[3];
				tss[v5].Text = s[4];
				tss[v6].Text = s[5];
				tss[v7].Text = s[6];
				tss[v8].Text = s[7];
				tss[v9].Text = s[8];
				// Steps to the next row by adding 10; the tenth index of each row is skipped.
				v1 = v1 + 10;v2 = v2 + 10;v3 = v3 + 10;v4 = v4 + 10;
				v5 = v5 + 10;v6 = v6 + 10;v7 = v7 + 10;v8 = v8 + 10;v9 = v9 + 10;
			}
		}

		/// <summary>
		/// Returns the largest int parsed from val, starting from 0, so an empty array or one with
		/// only zero or negative values returns 0, and that becomes the bars' Max. Each item goes
		/// through Convert.ToInt32, which throws FormatException on a non-numeric string and
		/// returns 0 for a null one.
		/// </summary>
		private int numero_maggiore(string[] val) {

			int temp = 0;
			for(int i = 0; i < val.Length; i++) {
				int a = Convert.ToInt32(val[i]);
				// Strict greater-than, so repeats of the maximum leave temp unchanged; for
				// {"4","9","9","2"} the result is 9.
				if (a > temp) temp = a;
			}
			// Both dividi methods call this before any Progress is set, so the row's scale is
			// known first.
			return temp;
		}

	}
	//****************************************
}
