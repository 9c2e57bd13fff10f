/*
 * Lets the user pick thirty numbers in five groups of six, with one seek bar per number and three
 * more seek bars for cost, risk and play value, then passes them to Class_elaboratore_combinazioni
 * to build a system. Each group has its own ProgressChanged handler that writes a label's text as
 * the bar's progress plus the group offset (1, 19, 37, 55 or 73). The labels, not the bars, hold
 * the values read later. OnCreate finds the views, wires the handlers and seeds distinct starting
 * values. When the static carica flag is set, it overwrites those values from the stored numeri
 * arrays by subtracting the same offsets. The button handler checks each group for repeats, packs
 * the labels into five arrays in the loading order, and opens Activity_visualizza_sistema when
 * elabora succeeds.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.sistemi
{
	/// <summary>
	/// Listing these configuration changes keeps Android from recreating the activity on rotation,
	/// keyboard or screen-size changes, so the chosen slider positions and labels stay in place.
	/// </summary>
	[Activity(Label = "Sistema 30 numeri", Theme = "@style/Theme.Custom", ConfigurationChanges = (ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden))]
	public class Activity_sistema30 : Activity
	{
		/// <summary>
		/// Labels for the thirty numbers. Each group of six is listed as four numbers, then one
		/// from 21-25 and one from 26-30. That slot order is kept when stored values are loaded and
		/// when the arrays for elabora are built.
		/// </summary>
		private TextView numero_1;

		private TextView numero_2;

		private TextView numero_3;

		private TextView numero_4;

		private TextView numero_21;

		private TextView numero_26;

		private TextView numero_5;

		private TextView numero_6;

		private TextView numero_7;

		private TextView numero_8;

		private TextView numero_22;

		private TextView numero_27;

		private TextView numero_9;

		private TextView numero_10;

		private TextView numero_11;

		private TextView numero_12;

		private TextView numero_23;

		private TextView numero_28;

		private TextView numero_13;

		private TextView numero_14;

		private TextView numero_15;

		private TextView numero_16;

		private TextView numero_24;

		private TextView numero_29;

		private TextView numero_17;

		private TextView numero_18;

		private TextView numero_19;

		private TextView numero_20;

		private TextView numero_25;

		private TextView numero_30;

		/// <summary>
		/// Seek bars driving the labels above, one per number, in the same order. A bar's progress
		/// equals its displayed number minus its group's offset.
		/// </summary>
		private SeekBar SeekBarnumero_1;

		private SeekBar SeekBarnumero_2;

		private SeekBar SeekBarnumero_3;

		private SeekBar SeekBarnumero_4;

		private SeekBar SeekBarnumero_21;

		private SeekBar SeekBarnumero_26;

		private SeekBar SeekBarnumero_5;

		private SeekBar SeekBarnumero_6;

		private SeekBar SeekBarnumero_7;

		private SeekBar SeekBarnumero_8;

		private SeekBar SeekBarnumero_22;

		private SeekBar SeekBarnumero_27;

		private SeekBar SeekBarnumero_9;

		private SeekBar SeekBarnumero_10;

		private SeekBar SeekBarnumero_11;

		private SeekBar SeekBarnumero_12;

		private SeekBar SeekBarnumero_23;

		private SeekBar SeekBarnumero_28;

		private SeekBar SeekBarnumero_13;

		private SeekBar SeekBarnumero_14;

		private SeekBar SeekBarnumero_15;

		private SeekBar SeekBarnumero_16;

		private SeekBar SeekBarnumero_24;

		private SeekBar SeekBarnumero_29;

		private SeekBar SeekBarnumero_17;

		private SeekBar SeekBarnumero_18;

		private SeekBar SeekBarnumero_19;

		private SeekBar SeekBarnumero_20;

		private SeekBar SeekBarnumero_25;

		private SeekBar SeekBarnumero_30;

		private Button Button_elabora;

		/// <summary>
		/// The cost, play and risk labels show their bar's progress plus one. button_elabora_click
		/// parses these labels rather than reading the bars.
		/// </summary>
		private TextView text_costo;

		private SeekBar seek_costo;

		private TextView text_giocata;

		private SeekBar seek_giocata;

		private TextView text_rischio;

		private SeekBar seek_rischio;

		/// <summary>
		/// Upper bound of the cost. The cost bar's Max is set to this minus one, so with 50 the
		/// cost label runs from 1 to 50.
		/// </summary>
		private int budget_massimo = 50;

		/// <summary>
		/// Read once in OnCreate. When true, the number bars are preset from
		/// Class_elaboratore_combinazioni.numeri. Because it is static, it is shared by every
		/// instance of this activity, and nothing here clears it.
		/// </summary>
		public static bool carica;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Must run before SetContentView, since Android accepts window feature requests only
			// before content is added.
			RequestWindowFeature(WindowFeatures.NoTitle);
			base.OnCreate(savedInstanceState);
			// Each label below must pair with the seek bar of the same number, or a slider would
			// update the wrong number.
			SetContentView(Resource.Layout.layout_sistema30);
			numero_1 = FindViewById<TextView>(Resource.Id.textView_numero1);
			numero_2 = FindViewById<TextView>(Resource.Id.textView_numero2);
			numero_3 = FindViewById<TextView>(Resource.Id.textView_numero3);
			numero_4 = FindViewById<TextView>(Resource.Id.textView_numero4);
			numero_21 = FindViewById<TextView>(Resource.Id.textView_numero21);
			numero_26 = FindViewById<TextView>(Resource.Id.textView_numero26);
			numero_5 = FindViewById<TextView>(Resource.Id.textView_numero5);
			numero_6 = FindViewById<TextView>(Resource.Id.textView_numero6);
			numero_7 = FindViewById<TextView>(Resource.Id.textView_numero7);
			numero_8 = FindViewById<TextView>(Resource.Id.textView_numero8);
			numero_22 = FindViewById<TextView>(Resource.Id.textView_numero22);
			numero_27 = FindViewById<TextView>(Resource.Id.textView_numero27);
			numero_9 = FindViewById<TextView>(Resource.Id.textView_numero9);
			numero_10 = FindViewById<TextView>(Resource.Id.textView_numero10);
			numero_11 = FindViewById<TextView>(Resource.Id.textView_numero11);
			numero_12 = FindViewById<TextView>(Resource.Id.textView_numero12);
			numero_23 = FindViewById<TextView>(Resource.Id.textView_numero23);
			numero_28 = FindViewById<TextView>(Resource.Id.textView_numero28);
			numero_13 = FindViewById<TextView>(Resource.Id.textView_numero13);
			numero_14 = FindViewById<TextView>(Resource.Id.textView_numero14);
			numero_15 = FindViewById<TextView>(Resource.Id.textView_numero15);
			numero_16 = FindViewById<TextView>(Resource.Id.textView_numero16);
			numero_24 = FindViewById<TextView>(Resource.Id.textView_numero24);
			numero_29 = FindViewById<TextView>(Resource.Id.textView_numero29);
			numero_17 = FindViewById<TextView>(Resource.Id.textView_numero17);
			numero_18 = FindViewById<TextView>(Resource.Id.textView_numero18);
			numero_19 = FindViewById<TextView>(Resource.Id.textView_numero19);
			numero_20 = FindViewById<TextView>(Resource.Id.textView_numero20);
			numero_25 = FindViewById<TextView>(Resource.Id.textView_numero25);
			numero_30 = FindViewById<TextView>(Resource.Id.textView_numero30);
			SeekBarnumero_1 = FindViewById<SeekBar>(Resource.Id.seekBar_numero1);
			SeekBarnumero_2 = FindViewById<SeekBar>(Resource.Id.seekBar_numero2);
			SeekBarnumero_3 = FindViewById<SeekBar>(Resource.Id.seekBar_numero3);
			SeekBarnumero_4 = FindViewById<SeekBar>(Resource.Id.seekBar_numero4);
			SeekBarnumero_21 = FindViewById<SeekBar>(Resource.Id.seekBar_numero21);
			SeekBarnumero_26 = FindViewById<SeekBar>(Resource.Id.seekBar_numero26);
			SeekBarnumero_5 = FindViewById<SeekBar>(Resource.Id.seekBar_numero5);
			SeekBarnumero_6 = FindViewById<SeekBar>(Resource.Id.seekBar_numero6);
			SeekBarnumero_7 = FindViewById<SeekBar>(Resource.Id.seekBar_numero7);
			SeekBarnumero_8 = FindViewById<SeekBar>(Resource.Id.seekBar_numero8);
			SeekBarnumero_22 = FindViewById<SeekBar>(Resource.Id.seekBar_numero22);
			SeekBarnumero_27 = FindViewById<SeekBar>(Resource.Id.seekBar_numero27);
			SeekBarnumero_9 = FindViewById<SeekBar>(Resource.Id.seekBar_numero9);
			SeekBarnumero_10 = FindViewById<SeekBar>(Resource.Id.seekBar_numero10);
			SeekBarnumero_11 = FindViewById<SeekBar>(Resource.Id.seekBar_numero11);
			SeekBarnumero_12 = FindViewById<SeekBar>(Resource.Id.seekBar_numero12);
			SeekBarnumero_23 = FindViewById<SeekBar>(Resource.Id.seekBar_numero23);
			SeekBarnumero_28 = FindViewById<SeekBar>(Resource.Id.seekBar_numero28);
			SeekBarnumero_13 = FindViewById<SeekBar>(Resource.Id.seekBar_numero13);
			SeekBarnumero_14 = FindViewById<SeekBar>(Resource.Id.seekBar_numero14);
			SeekBarnumero_15 = FindViewById<SeekBar>(Resource.Id.seekBar_numero15);
			SeekBarnumero_16 = FindViewById<SeekBar>(Resource.Id.seekBar_numero16);
			SeekBarnumero_24 = FindViewById<SeekBar>(Resource.Id.seekBar_numero24);
			SeekBarnumero_29 = FindViewById<SeekBar>(Resource.Id.seekBar_numero29);
			SeekBarnumero_17 = FindViewById<SeekBar>(Resource.Id.seekBar_numero17);
			SeekBarnumero_18 = FindViewById<SeekBar>(Resource.Id.seekBar_numero18);
			SeekBarnumero_19 = FindViewById<SeekBar>(Resource.Id.seekBar_numero19);
			SeekBarnumero_20 = FindViewById<SeekBar>(Resource.Id.seekBar_numero20);
			SeekBarnumero_25 = FindViewById<SeekBar>(Resource.Id.seekBar_numero25);
			SeekBarnumero_30 = FindViewById<SeekBar>(Resource.Id.seekBar_numero30);
			// Handlers are attached before any Progress is assigned, so the seeding below fills
			// every label through them. One handler serves each group and picks the label by
			// comparing the sender with each bar.
			SeekBarnumero_1.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_2.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_3.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_4.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_21.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_26.ProgressChanged += primo_gruppo_evento;
			SeekBarnumero_5.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_6.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_7.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_8.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_22.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_27.ProgressChanged += secondo_gruppo_evento;
			SeekBarnumero_9.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_10.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_11.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_12.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_23.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_28.ProgressChanged += terzo_gruppo_evento;
			SeekBarnumero_13.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_14.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_15.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_16.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_24.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_29.ProgressChanged += quarto_gruppo_evento;
			SeekBarnumero_17.ProgressChanged += quinto_gruppo_evento;
			SeekBarnumero_18.ProgressChanged += quinto_gruppo_evento;
			SeekBarnumero_19.ProgressChanged += quinto_gruppo_evento;
			SeekBarnumero_20.ProgressChanged += quinto_gruppo_evento;
			SeekBarnumero_25.ProgressChanged += quinto_gruppo_evento;
			SeekBarnumero_30.ProgressChanged += quinto_gruppo_evento;
			// The handler fires only when progress actually changes. If the bar already sits at 0,
			// assigning 0 alone would leave the label empty, so stepping through 1 first forces an
			// event. The other five bars get 1 to 5, so group one starts at 1 to 6 with no
			// repeats.
			SeekBarnumero_1.Progress = 1;
			SeekBarnumero_1.Progress = 0;
			SeekBarnumero_2.Progress = 1;
			SeekBarnumero_3.Progress = 2;
			SeekBarnumero_4.Progress = 3;
			SeekBarnumero_21.Progress = 4;
			SeekBarnumero_26.Progress = 5;
			// Same seeding for group two. With offset 19 the labels start at 19 to 24.
			SeekBarnumero_5.Progress = 1;
			SeekBarnumero_5.Progress = 0;
			SeekBarnumero_6.Progress = 1;
			SeekBarnumero_7.Progress = 2;
			SeekBarnumero_8.Progress = 3;
			SeekBarnumero_22.Progress = 4;
			SeekBarnumero_27.Progress = 5;
			// Group three seeding, giving labels 37 to 42.
			SeekBarnumero_9.Progress = 1;
			SeekBarnumero_9.Progress = 0;
			SeekBarnumero_10.Progress = 1;
			SeekBarnumero_11.Progress = 2;
			SeekBarnumero_12.Progress = 3;
			SeekBarnumero_23.Progress = 4;
			SeekBarnumero_28.Progress = 5;
			// Group four seeding, giving labels 55 to 60.
			SeekBarnumero_13.Progress = 1;
			SeekBarnumero_13.Progress = 0;
			SeekBarnumero_14.Progress = 1;
			SeekBarnumero_15.Progress = 2;
			SeekBarnumero_16.Progress = 3;
			SeekBarnumero_24.Progress = 4;
			SeekBarnumero_29.Progress = 5;
			// Group five seeding, giving labels 73 to 78.
			SeekBarnumero_17.Progress = 1;
			SeekBarnumero_17.Progress = 0;
			SeekBarnumero_18.Progress = 1;
			SeekBarnumero_19.Progress = 2;
			SeekBarnumero_20.Progress = 3;
			SeekBarnumero_25.Progress = 4;
			SeekBarnumero_30.Progress = 5;
			Button_elabora = FindViewById<Button>(Resource.Id.button_elabora);
			Button_elabora.Click += button_elabora_click;
			text_costo = FindViewById<TextView>(Resource.Id.textView_costo);
			seek_costo = FindViewById<SeekBar>(Resource.Id.seekBar_costo);
			seek_costo.ProgressChanged += seek_costo_pro;
			// The same 1-then-0 step fills text_costo with 1. Max is lowered to 49 afterwards, and
			// progress 0 already lies within that range.
			seek_costo.Progress = 1;
			seek_costo.Progress = 0;
			seek_costo.Max = budget_massimo - 1;
			text_rischio = FindViewById<TextView>(Resource.Id.textView_rischio);
			seek_rischio = FindViewById<SeekBar>(Resource.Id.seekBar_rischio);
			seek_rischio.ProgressChanged += seek_rischio_pro;
			// Forces the risk label to 1. Max 99 then lets it run from 1 to 100.
			seek_rischio.Progress = 1;
			seek_rischio.Progress = 0;
			seek_rischio.Max = 99;
			text_giocata = FindViewById<TextView>(Resource.Id.textView_giocata);
			seek_giocata = FindViewById<SeekBar>(Resource.Id.seekBar_giocata);
			seek_giocata.ProgressChanged += Seek_giocata_ProgressChanged;
			// Forces the play label to 1. Max 3 then lets it run from 1 to 4.
			seek_giocata.Progress = 1;
			seek_giocata.Progress = 0;
			seek_giocata.Max = 3;
			if (carica)
			{
				// Each numeri entry is read as six numeric strings for one group, in the same slot
				// order as the arrays built in button_elabora_click. Convert.ToInt32 throws on
				// text that is not a number.
				string[] numeri_carica_1 = Class_elaboratore_combinazioni.numeri[0];
				string[] numeri_carica_2 = Class_elaboratore_combinazioni.numeri[1];
				string[] numeri_carica_3 = Class_elaboratore_combinazioni.numeri[2];
				string[] numeri_carica_4 = Class_elaboratore_combinazioni.numeri[3];
				string[] numeri_carica_5 = Class_elaboratore_combinazioni.numeri[4];
				// Subtracting the group offset turns a stored number back into progress. For
				// example, a stored 7 gives progress 6, which the handler shows again as 7.
				SeekBarnumero_1.Progress = Convert.ToInt32(numeri_carica_1[0]) - 1;
				SeekBarnumero_2.Progress = Convert.ToInt32(numeri_carica_1[1]) - 1;
				SeekBarnumero_3.Progress = Convert.ToInt32(numeri_carica_1[2]) - 1;
				SeekBarnumero_4.Progress = Convert.ToInt32(numeri_carica_1[3]) - 1;
				SeekBarnumero_21.Progress = Convert.ToInt32(numeri_carica_1[4]) - 1;
				SeekBarnumero_26.Progress = Convert.ToInt32(numeri_carica_1[5]) - 1;
				// Offset 19 for group two. A stored 20 becomes progress 1, and the label reads 20
				// again.
				SeekBarnumero_5.Progress = Convert.ToInt32(numeri_carica_2[0]) - 19;
				SeekBarnumero_6.Progress = Convert.ToInt32(numeri_carica_2[1]) - 19;
				SeekBarnumero_7.Progress = Convert.ToInt32(numeri_carica_2[2]) - 19;
				SeekBarnumero_8.Progress = Convert.ToInt32(numeri_carica_2[3]) - 19;
				SeekBarnumero_22.Progress = Convert.ToInt32(numeri_carica_2[4]) - 19;
				SeekBarnumero_27.Progress = Convert.ToInt32(numeri_carica_2[5]) - 19;
				// Offset 37 for group three. A stored 40 becomes progress 3.
				SeekBarnumero_9.Progress = Convert.ToInt32(numeri_carica_3[0]) - 37;
				SeekBarnumero_10.Progress = Convert.ToInt32(numeri_carica_3[1]) - 37;
				SeekBarnumero_11.Progress = Convert.ToInt32(numeri_carica_3[2]) - 37;
				SeekBarnumero_12.Progress = Convert.ToInt32(numeri_carica_3[3]) - 37;
				SeekBarnumero_23.Progress = Convert.ToInt32(numeri_carica_3[4]) - 37;
				SeekBarnumero_28.Progress = Convert.ToInt32(numeri_carica_3[5]) - 37;
				// Offset 55 for group four. A stored 55 becomes progress 0.
				SeekBarnumero_13.Progress = Convert.ToInt32(numeri_carica_4[0]) - 55;
				SeekBarnumero_14.Progress = Convert.ToInt32(numeri_carica_4[1]) - 55;
				SeekBarnumero_15.Progress = Convert.ToInt32(numeri_carica_4[2]) - 55;
				SeekBarnumero_16.Progress = Convert.ToInt32(numeri_carica_4[3]) - 55;
				SeekBarnumero_24.Progress = Convert.ToInt32(numeri_carica_4[4]) - 55;
				SeekBarnumero_29.Progress = Convert.ToInt32(numeri_carica_4[5]) - 55;
				// Offset 73 for group five. A stored 78 becomes progress 5.
				SeekBarnumero_17.Progress = Convert.ToInt32(numeri_carica_5[0]) - 73;
				SeekBarnumero_18.Progress = Convert.ToInt32(numeri_carica_5[1]) - 73;
				SeekBarnumero_19.Progress = Convert.ToInt32(numeri_carica_5[2]) - 73;
				SeekBarnumero_20.Progress = Convert.ToInt32(numeri_carica_5[3]) - 73;
				SeekBarnumero_25.Progress = Convert.ToInt32(numeri_carica_5[4]) - 73;
				SeekBarnumero_30.Progress = Convert.ToInt32(numeri_carica_5[5]) - 73;
			}
			// The title label is set in code, so the shared layout's title text does not need to
			// match this system.
			FindViewById<TextView>(Resource.Id.textView_titolo_sistema).Text = "Sistema 30 numeri";
		}

		/// <summary>
		/// Ends the activity explicitly after the default back handling has run.
		/// </summary>
		public override void OnBackPressed()
		{
			base.OnBackPressed();
			Finish();
		}

		/// <summary>
		/// Forces a full garbage collection once the activity has been torn down.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			GC.Collect();
		}

		/// <summary>
		/// Handles group one. The displayed number is progress plus one, so progress 0 shows 1.
		/// Only the branch whose bar is the sender updates its label, because each bar is a
		/// distinct object.
		/// </summary>
		private void primo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			SeekBar seekBar = (SeekBar)sender;
			if (seekBar == SeekBarnumero_1)
			{
				numero_1.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
			if (seekBar == SeekBarnumero_2)
			{
				numero_2.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
			if (seekBar == SeekBarnumero_3)
			{
				numero_3.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
			if (seekBar == SeekBarnumero_4)
			{
				numero_4.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
			if (seekBar == SeekBarnumero_21)
			{
				numero_21.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
			if (seekBar == SeekBarnumero_26)
			{
				numero_26.Text = Convert.ToString(e.SeekBar.Progress + 1);
			}
		}

		/// <summary>
		/// Handles group two with offset 19. Progress 0 shows 19 and progress 5 shows 24.
		/// </summary>
		private void secondo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			SeekBar seekBar = (SeekBar)sender;
			if (seekBar == SeekBarnumero_5)
			{
				numero_5.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
			if (seekBar == SeekBarnumero_6)
			{
				numero_6.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
			if (seekBar == SeekBarnumero_7)
			{
				numero_7.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
			if (seekBar == SeekBarnumero_8)
			{
				numero_8.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
			if (seekBar == SeekBarnumero_22)
			{
				numero_22.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
			if (seekBar == SeekBarnumero_27)
			{
				numero_27.Text = Convert.ToString(e.SeekBar.Progress + 19);
			}
		}

		/// <summary>
		/// Handles group three with offset 37. Progress 0 shows 37.
		/// </summary>
		private void terzo_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			SeekBar seekBar = (SeekBar)sender;
			if (seekBar == SeekBarnumero_9)
			{
				numero_9.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
			if (seekBar == SeekBarnumero_10)
			{
				numero_10.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
			if (seekBar == SeekBarnumero_11)
			{
				numero_11.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
			if (seekBar == SeekBarnumero_12)
			{
				numero_12.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
			if (seekBar == SeekBarnumero_23)
			{
				numero_23.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
			if (seekBar == SeekBarnumero_28)
			{
				numero_28.Text = Convert.ToString(e.SeekBar.Progress + 37);
			}
		}

		/// <summary>
		/// Handles group four with offset 55. Progress 0 shows 55.
		/// </summary>
		private void quarto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			SeekBar seekBar = (SeekBar)sender;
			if (seekBar == SeekBarnumero_13)
			{
				numero_13.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
			if (seekBar == SeekBarnumero_14)
			{
				numero_14.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
			if (seekBar == SeekBarnumero_15)
			{
				numero_15.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
			if (seekBar == SeekBarnumero_16)
			{
				numero_16.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
			if (seekBar == SeekBarnumero_24)
			{
				numero_24.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
			if (seekBar == SeekBarnumero_29)
			{
				numero_29.Text = Convert.ToString(e.SeekBar.Progress + 55);
			}
		}

		/// <summary>
		/// Handles group five with offset 73. Progress 0 shows 73.
		/// </summary>
		private void quinto_gruppo_evento(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			SeekBar seekBar = (SeekBar)sender;
			if (seekBar == SeekBarnumero_17)
			{
				numero_17.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
			if (seekBar == SeekBarnumero_18)
			{
				numero_18.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
			if (seekBar == SeekBarnumero_19)
			{
				numero_19.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
			if (seekBar == SeekBarnumero_20)
			{
				numero_20.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
			if (seekBar == SeekBarnumero_25)
			{
				numero_25.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
			if (seekBar == SeekBarnumero_30)
			{
				numero_30.Text = Convert.ToString(e.SeekBar.Progress + 73);
			}
		}

		/// <summary>
		/// Validates and submits the selection. Groups are checked one at a time, and the first
		/// group with a repeat stops the run with a toast naming it. Numbers are compared only
		/// within a group, not across groups.
		/// </summary>
		private void button_elabora_click(object sender, EventArgs e)
		{
			bool uguale = controlla_ugualianze_gruppo(numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text, numero_21.Text, numero_26.Text);
			if (uguale)
			{
				Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 1", ToastLength.Short).Show();
				return;
			}
			uguale = controlla_ugualianze_gruppo(numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text, numero_22.Text, numero_27.Text);
			if (uguale)
			{
				Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 2", ToastLength.Short).Show();
				return;
			}
			uguale = controlla_ugualianze_gruppo(numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text, numero_23.Text, numero_28.Text);
			if (uguale)
			{
				Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 3", ToastLength.Short).Show();
				return;
			}
			uguale = controlla_ugualianze_gruppo(numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text, numero_24.Text, numero_29.Text);
			if (uguale)
			{
				Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 4", ToastLength.Short).Show();
				return;
			}
			uguale = controlla_ugualianze_gruppo(numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text, numero_25.Text, numero_30.Text);
			if (uguale)
			{
				Toast.MakeText(this, "Tutti i numeri devono essere diversi fra loro,controlla il gruppo 5", ToastLength.Short).Show();
				return;
			}
			// Slot order matters: index 4 holds the 21-25 label and index 5 the 26-30 label. This
			// matches the order in which OnCreate reads numeri back when carica is set.
			string[] gruppo_numeri_1 = new string[6] { numero_1.Text, numero_2.Text, numero_3.Text, numero_4.Text, numero_21.Text, numero_26.Text };
			string[] gruppo_numeri_2 = new string[6] { numero_5.Text, numero_6.Text, numero_7.Text, numero_8.Text, numero_22.Text, numero_27.Text };
			string[] gruppo_numeri_3 = new string[6] { numero_9.Text, numero_10.Text, numero_11.Text, numero_12.Text, numero_23.Text, numero_28.Text };
			string[] gruppo_numeri_4 = new string[6] { numero_13.Text, numero_14.Text, numero_15.Text, numero_16.Text, numero_24.Text, numero_29.Text };
			string[] gruppo_numeri_5 = new string[6] { numero_17.Text, numero_18.Text, numero_19.Text, numero_20.Text, numero_25.Text, numero_30.Text };
			Class_elaboratore_combinazioni avvia_elaboratore = new Class_elaboratore_combinazioni();
			// Cost, risk and play are parsed from label text written by the seek handlers, so each
			// holds digits. They are passed as cost, risk, play after the system type, followed by
			// the five groups.
			bool ok = avvia_elaboratore.elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_30, Convert.ToInt32(text_costo.Text), Convert.ToInt32(text_rischio.Text), Convert.ToInt32(text_giocata.Text), gruppo_numeri_1, gruppo_numeri_2, gruppo_numeri_3, gruppo_numeri_4, gruppo_numeri_5);
			// On failure the user stays on this screen with the current selections. On success the
			// result screen is opened on top of this one.
			if (!ok)
			{
				Toast.MakeText(this, "Errore nell'elaborazione del sistema riprova", ToastLength.Long).Show();
			}
			else
			{
				StartActivity(typeof(Activity_visualizza_sistema));
			}
		}

		/// <summary>
		/// Progress 0 to 49 shows a cost of 1 to 50.
		/// </summary>
		private void seek_costo_pro(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			text_costo.Text = Convert.ToString(e.Progress + 1);
		}

		/// <summary>
		/// Progress 0 to 99 shows a risk of 1 to 100.
		/// </summary>
		private void seek_rischio_pro(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			text_rischio.Text = Convert.ToString(e.Progress + 1);
		}

		/// <summary>
		/// Progress 0 to 3 shows a play value of 1 to 4.
		/// </summary>
		private void Seek_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			text_giocata.Text = Convert.ToString(e.Progress + 1);
		}

		/// <summary>
		/// Returns true as soon as any of the fifteen pairs among the six strings match, and false
		/// only when all six differ. Text comparison works because each label is written by
		/// Convert.ToString of an int, so equal numbers give equal strings. For example, 3, 7, 3 in
		/// the first three slots returns true at the numero1 and numero3 check.
		/// </summary>
		private bool controlla_ugualianze_gruppo(string numero1, string numero2, string numero3, string numero4, string numero5, string numero6)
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
			if (numero1.Equals(numero5))
			{
				return true;
			}
			if (numero1.Equals(numero6))
			{
				return true;
			}
			// numero1 has now been compared with all the others. The remaining pairs start from
			// numero2 so that no pair is tested twice.
			if (numero2.Equals(numero3))
			{
				return true;
			}
			if (numero2.Equals(numero4))
			{
				return true;
			}
			if (numero2.Equals(numero5))
			{
				return true;
			}
			if (numero2.Equals(numero6))
			{
				return true;
			}
			// From here each pair pairs a later slot with the ones after it, ending with numero5
			// against numero6 for fifteen checks in all.
			if (numero3.Equals(numero4))
			{
				return true;
			}
			if (numero3.Equals(numero5))
			{
				return true;
			}
			if (numero3.Equals(numero6))
			{
				return true;
			}
			if (numero4.Equals(numero5))
			{
				return true;
			}
			if (numero4.Equals(numero6))
			{
				return true;
			}
			if (numero5.Equals(numero6))
			{
				return true;
			}
			// Reached only when every pair differs, which lets button_elabora_click go on to the
			// next group.
			return false;
		}
	}
}
