#pragma warning disable 1591

namespace sistemi_lite_free
{
	/// <summary>
	///  Classe wrapper per il supporto di Xamarin
	///  Wrapper Class for Supporting Xamarin
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
		}

		public class Attribute
		{
			public const int adSize = 2130771968;
			public const int adSizes = 2130771969;
			public const int adUnitId = 2130771970;
			public const int font = 2130771978;
			public const int fontProviderAuthority = 2130771971;
			public const int fontProviderCerts = 2130771974;
			public const int fontProviderFetchStrategy = 2130771975;
			public const int fontProviderFetchTimeout = 2130771976;
			public const int fontProviderPackage = 2130771972;
			public const int fontProviderQuery = 2130771973;
			public const int fontStyle = 2130771977;
			public const int fontWeight = 2130771979;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			public const int abc_action_bar_embed_tabs = 2131296256;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			public const int Backgroud_custom = 2131230727;
			public const int accent = 2131230987;
			public const int amber_100 = 2131230880;
			public const int amber_200 = 2131230881;
			public const int amber_300 = 2131230882;
			public const int amber_400 = 2131230883;
			public const int amber_50 = 2131230879;
			public const int amber_500 = 2131230884;
			public const int amber_600 = 2131230885;
			public const int amber_700 = 2131230886;
			public const int amber_800 = 2131230887;
			public const int amber_900 = 2131230888;
			public const int amber_A100 = 2131230889;
			public const int amber_A200 = 2131230890;
			public const int amber_A400 = 2131230891;
			public const int amber_A700 = 2131230892;
			public const int black = 2131230983;
			public const int blue_100 = 2131230918;
			public const int blue_200 = 2131230919;
			public const int blue_300 = 2131230920;
			public const int blue_400 = 2131230921;
			public const int blue_50 = 2131230917;
			public const int blue_500 = 2131230922;
			public const int blue_600 = 2131230923;
			public const int blue_700 = 2131230924;
			public const int blue_800 = 2131230925;
			public const int blue_900 = 2131230926;
			public const int blue_A100 = 2131230927;
			public const int blue_A200 = 2131230928;
			public const int blue_A400 = 2131230929;
			public const int blue_A700 = 2131230930;
			public const int blue_grey_100 = 2131230814;
			public const int blue_grey_200 = 2131230815;
			public const int blue_grey_300 = 2131230816;
			public const int blue_grey_400 = 2131230817;
			public const int blue_grey_50 = 2131230813;
			public const int blue_grey_500 = 2131230818;
			public const int blue_grey_600 = 2131230819;
			public const int blue_grey_700 = 2131230820;
			public const int blue_grey_800 = 2131230821;
			public const int blue_grey_900 = 2131230822;
			public const int brown_100 = 2131230894;
			public const int brown_200 = 2131230895;
			public const int brown_300 = 2131230896;
			public const int brown_400 = 2131230897;
			public const int brown_50 = 2131230893;
			public const int brown_500 = 2131230898;
			public const int brown_600 = 2131230899;
			public const int brown_700 = 2131230900;
			public const int brown_800 = 2131230901;
			public const int brown_900 = 2131230902;
			public const int colore_tabs = 2131230728;
			public const int cyan_100 = 2131230852;
			public const int cyan_200 = 2131230853;
			public const int cyan_300 = 2131230854;
			public const int cyan_400 = 2131230855;
			public const int cyan_50 = 2131230851;
			public const int cyan_500 = 2131230856;
			public const int cyan_600 = 2131230857;
			public const int cyan_700 = 2131230858;
			public const int cyan_800 = 2131230859;
			public const int cyan_900 = 2131230860;
			public const int cyan_A100 = 2131230861;
			public const int cyan_A200 = 2131230862;
			public const int cyan_A400 = 2131230863;
			public const int cyan_A700 = 2131230864;
			public const int deep_orange_100 = 2131230800;
			public const int deep_orange_200 = 2131230801;
			public const int deep_orange_300 = 2131230802;
			public const int deep_orange_400 = 2131230803;
			public const int deep_orange_50 = 2131230799;
			public const int deep_orange_500 = 2131230804;
			public const int deep_orange_600 = 2131230805;
			public const int deep_orange_700 = 2131230806;
			public const int deep_orange_800 = 2131230807;
			public const int deep_orange_900 = 2131230808;
			public const int deep_orange_A100 = 2131230809;
			public const int deep_orange_A200 = 2131230810;
			public const int deep_orange_A400 = 2131230811;
			public const int deep_orange_A700 = 2131230812;
			public const int deep_purple_100 = 2131230744;
			public const int deep_purple_200 = 2131230745;
			public const int deep_purple_300 = 2131230746;
			public const int deep_purple_400 = 2131230747;
			public const int deep_purple_50 = 2131230743;
			public const int deep_purple_500 = 2131230748;
			public const int deep_purple_600 = 2131230749;
			public const int deep_purple_700 = 2131230750;
			public const int deep_purple_800 = 2131230751;
			public const int deep_purple_900 = 2131230752;
			public const int deep_purple_A100 = 2131230753;
			public const int deep_purple_A200 = 2131230754;
			public const int deep_purple_A400 = 2131230755;
			public const int deep_purple_A700 = 2131230756;
			public const int green_100 = 2131230772;
			public const int green_200 = 2131230773;
			public const int green_300 = 2131230774;
			public const int green_400 = 2131230775;
			public const int green_50 = 2131230771;
			public const int green_500 = 2131230776;
			public const int green_600 = 2131230777;
			public const int green_700 = 2131230778;
			public const int green_800 = 2131230779;
			public const int green_900 = 2131230780;
			public const int green_A100 = 2131230781;
			public const int green_A200 = 2131230782;
			public const int green_A400 = 2131230783;
			public const int green_A700 = 2131230784;
			public const int grey_100 = 2131230974;
			public const int grey_200 = 2131230975;
			public const int grey_300 = 2131230976;
			public const int grey_400 = 2131230977;
			public const int grey_50 = 2131230973;
			public const int grey_500 = 2131230978;
			public const int grey_600 = 2131230979;
			public const int grey_700 = 2131230980;
			public const int grey_800 = 2131230981;
			public const int grey_900 = 2131230982;
			public const int indigo_100 = 2131230838;
			public const int indigo_200 = 2131230839;
			public const int indigo_300 = 2131230840;
			public const int indigo_400 = 2131230841;
			public const int indigo_50 = 2131230837;
			public const int indigo_500 = 2131230842;
			public const int indigo_600 = 2131230843;
			public const int indigo_700 = 2131230844;
			public const int indigo_800 = 2131230845;
			public const int indigo_900 = 2131230846;
			public const int indigo_A100 = 2131230847;
			public const int indigo_A200 = 2131230848;
			public const int indigo_A400 = 2131230849;
			public const int indigo_A700 = 2131230850;
			public const int light_blue_100 = 2131230758;
			public const int light_blue_200 = 2131230759;
			public const int light_blue_300 = 2131230760;
			public const int light_blue_400 = 2131230761;
			public const int light_blue_50 = 2131230757;
			public const int light_blue_500 = 2131230762;
			public const int light_blue_600 = 2131230763;
			public const int light_blue_700 = 2131230764;
			public const int light_blue_800 = 2131230765;
			public const int light_blue_900 = 2131230766;
			public const int light_blue_A100 = 2131230767;
			public const int light_blue_A200 = 2131230768;
			public const int light_blue_A400 = 2131230769;
			public const int light_blue_A700 = 2131230770;
			public const int light_green_100 = 2131230866;
			public const int light_green_200 = 2131230867;
			public const int light_green_300 = 2131230868;
			public const int light_green_400 = 2131230869;
			public const int light_green_50 = 2131230865;
			public const int light_green_500 = 2131230870;
			public const int light_green_600 = 2131230871;
			public const int light_green_700 = 2131230872;
			public const int light_green_800 = 2131230873;
			public const int light_green_900 = 2131230874;
			public const int light_green_A100 = 2131230875;
			public const int light_green_A200 = 2131230876;
			public const int light_green_A400 = 2131230877;
			public const int light_green_A700 = 2131230878;
			public const int lime_100 = 2131230946;
			public const int lime_200 = 2131230947;
			public const int lime_300 = 2131230948;
			public const int lime_400 = 2131230949;
			public const int lime_50 = 2131230945;
			public const int lime_500 = 2131230950;
			public const int lime_600 = 2131230951;
			public const int lime_700 = 2131230952;
			public const int lime_800 = 2131230953;
			public const int lime_900 = 2131230954;
			public const int lime_A100 = 2131230955;
			public const int lime_A200 = 2131230956;
			public const int lime_A400 = 2131230957;
			public const int lime_A700 = 2131230958;
			public const int notification_action_color_filter = 2131230723;
			public const int notification_icon_bg_color = 2131230724;
			public const int notification_material_background_media_default_color = 2131230720;
			public const int orange_100 = 2131230960;
			public const int orange_200 = 2131230961;
			public const int orange_300 = 2131230962;
			public const int orange_400 = 2131230963;
			public const int orange_50 = 2131230959;
			public const int orange_500 = 2131230964;
			public const int orange_600 = 2131230965;
			public const int orange_700 = 2131230966;
			public const int orange_800 = 2131230967;
			public const int orange_900 = 2131230968;
			public const int orange_A100 = 2131230969;
			public const int orange_A200 = 2131230970;
			public const int orange_A400 = 2131230971;
			public const int orange_A700 = 2131230972;
			public const int pink_100 = 2131230824;
			public const int pink_200 = 2131230825;
			public const int pink_300 = 2131230826;
			public const int pink_400 = 2131230827;
			public const int pink_50 = 2131230823;
			public const int pink_500 = 2131230828;
			public const int pink_600 = 2131230829;
			public const int pink_700 = 2131230830;
			public const int pink_800 = 2131230831;
			public const int pink_900 = 2131230832;
			public const int pink_A100 = 2131230833;
			public const int pink_A200 = 2131230834;
			public const int pink_A400 = 2131230835;
			public const int pink_A700 = 2131230836;
			public const int primary = 2131230985;
			public const int primary_dark = 2131230986;
			public const int primary_text_default_material_dark = 2131230721;
			public const int purple_100 = 2131230904;
			public const int purple_200 = 2131230905;
			public const int purple_300 = 2131230906;
			public const int purple_400 = 2131230907;
			public const int purple_50 = 2131230903;
			public const int purple_500 = 2131230908;
			public const int purple_600 = 2131230909;
			public const int purple_700 = 2131230910;
			public const int purple_800 = 2131230911;
			public const int purple_900 = 2131230912;
			public const int purple_A100 = 2131230913;
			public const int purple_A200 = 2131230914;
			public const int purple_A400 = 2131230915;
			public const int purple_A700 = 2131230916;
			public const int red_100 = 2131230730;
			public const int red_200 = 2131230731;
			public const int red_300 = 2131230732;
			public const int red_400 = 2131230733;
			public const int red_50 = 2131230729;
			public const int red_500 = 2131230734;
			public const int red_600 = 2131230735;
			public const int red_700 = 2131230736;
			public const int red_800 = 2131230737;
			public const int red_900 = 2131230738;
			public const int red_A100 = 2131230739;
			public const int red_A200 = 2131230740;
			public const int red_A400 = 2131230741;
			public const int red_A700 = 2131230742;
			public const int ripple_material_light = 2131230725;
			public const int secondary_text_default_material_dark = 2131230722;
			public const int secondary_text_default_material_light = 2131230726;
			public const int teal_100 = 2131230932;
			public const int teal_200 = 2131230933;
			public const int teal_300 = 2131230934;
			public const int teal_400 = 2131230935;
			public const int teal_50 = 2131230931;
			public const int teal_500 = 2131230936;
			public const int teal_600 = 2131230937;
			public const int teal_700 = 2131230938;
			public const int teal_800 = 2131230939;
			public const int teal_900 = 2131230940;
			public const int teal_A100 = 2131230941;
			public const int teal_A200 = 2131230942;
			public const int teal_A400 = 2131230943;
			public const int teal_A700 = 2131230944;
			public const int theme_devicedefault_background = 2131230988;
			public const int white = 2131230984;
			public const int yellow_100 = 2131230786;
			public const int yellow_200 = 2131230787;
			public const int yellow_300 = 2131230788;
			public const int yellow_400 = 2131230789;
			public const int yellow_50 = 2131230785;
			public const int yellow_500 = 2131230790;
			public const int yellow_600 = 2131230791;
			public const int yellow_700 = 2131230792;
			public const int yellow_800 = 2131230793;
			public const int yellow_900 = 2131230794;
			public const int yellow_A100 = 2131230795;
			public const int yellow_A200 = 2131230796;
			public const int yellow_A400 = 2131230797;
			public const int yellow_A700 = 2131230798;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			public const int compat_button_inset_horizontal_material = 2131361796;
			public const int compat_button_inset_vertical_material = 2131361797;
			public const int compat_button_padding_horizontal_material = 2131361798;
			public const int compat_button_padding_vertical_material = 2131361799;
			public const int compat_control_corner_material = 2131361800;
			public const int notification_action_icon_size = 2131361801;
			public const int notification_action_text_size = 2131361802;
			public const int notification_big_circle_margin = 2131361803;
			public const int notification_content_margin_start = 2131361793;
			public const int notification_large_icon_height = 2131361804;
			public const int notification_large_icon_width = 2131361805;
			public const int notification_main_column_padding_top = 2131361794;
			public const int notification_media_narrow_margin = 2131361795;
			public const int notification_right_icon_size = 2131361806;
			public const int notification_right_side_padding_top = 2131361792;
			public const int notification_small_icon_background_padding = 2131361807;
			public const int notification_small_icon_size_as_large = 2131361808;
			public const int notification_subtext_size = 2131361809;
			public const int notification_top_pad = 2131361810;
			public const int notification_top_pad_large_text = 2131361811;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			public const int avanti = 2130837504;
			public const int barra_home = 2130837505;
			public const int custom_linear = 2130837506;
			public const int customprogress_fre = 2130837507;
			public const int customprogress_rit = 2130837508;
			public const int disk = 2130837509;
			public const int ic_controlla = 2130837510;
			public const int ic_delete = 2130837511;
			public const int ic_delete_selezionata = 2130837512;
			public const int ic_home = 2130837513;
			public const int ic_home_select = 2130837514;
			public const int ic_impostazioni = 2130837515;
			public const int ic_impostazioni_select = 2130837516;
			public const int ic_info = 2130837517;
			public const int ic_operazioni = 2130837518;
			public const int ic_operazioni_select = 2130837519;
			public const int ic_salvataggi = 2130837520;
			public const int ic_salvataggi_select = 2130837521;
			public const int ic_sistemi = 2130837522;
			public const int ic_sistemi_select = 2130837523;
			public const int ic_statistiche = 2130837524;
			public const int ic_statistiche_select = 2130837525;
			public const int ic_tab_home = 2130837526;
			public const int ic_tab_ope = 2130837527;
			public const int ic_tab_salvataggi = 2130837528;
			public const int ic_tab_sistemi = 2130837529;
			public const int ic_tab_statistiche = 2130837530;
			public const int ic_tab_tool = 2130837531;
			public const int ic_tool = 2130837532;
			public const int ic_tool_select = 2130837533;
			public const int icon = 2130837534;
			public const int immagine_sistemi = 2130837535;
			public const int indietro = 2130837536;
			public const int logo_sistemi = 2130837537;
			public const int lotto10 = 2130837538;
			public const int lotto_singolo = 2130837539;
			public const int notification_action_background = 2130837540;
			public const int notification_bg = 2130837541;
			public const int notification_bg_low = 2130837542;
			public const int notification_bg_low_normal = 2130837543;
			public const int notification_bg_low_pressed = 2130837544;
			public const int notification_bg_normal = 2130837545;
			public const int notification_bg_normal_pressed = 2130837546;
			public const int notification_icon_background = 2130837547;
			public const int notification_template_icon_bg = 2130837578;
			public const int notification_template_icon_low_bg = 2130837579;
			public const int notification_tile_bg = 2130837548;
			public const int notify_panel_notification_icon_bg = 2130837549;
			public const int num = 2130837550;
			public const int sistemastatico = 2130837551;
			public const int sistemastaticor = 2130837552;
			public const int sistemi15l = 2130837553;
			public const int sistemi15lr = 2130837554;
			public const int sistemi20l = 2130837555;
			public const int sistemi20lr = 2130837556;
			public const int sistemi25l = 2130837557;
			public const int sistemi25lr = 2130837558;
			public const int sistemi30l = 2130837559;
			public const int sistemi30lr = 2130837560;
			public const int sistemi_lotto35 = 2130837561;
			public const int sistemi_lotto35r = 2130837562;
			public const int sistemi_lotto40 = 2130837563;
			public const int sistemi_lotto40r = 2130837564;
			public const int sistemi_lotto45 = 2130837565;
			public const int sistemi_lotto45r = 2130837566;
			public const int tab_home = 2130837567;
			public const int tab_home_u = 2130837568;
			public const int tab_ope = 2130837569;
			public const int tab_ope_u = 2130837570;
			public const int tab_save = 2130837571;
			public const int tab_save_u = 2130837572;
			public const int tab_sistemi = 2130837573;
			public const int tab_sistemi_u = 2130837574;
			public const int tab_sta = 2130837575;
			public const int tab_sta_u = 2130837576;
			public const int test = 2130837577;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			public const int action0 = 2131428221;
			public const int action_container = 2131428218;
			public const int action_divider = 2131428225;
			public const int action_image = 2131428219;
			public const int action_text = 2131428220;
			public const int actions = 2131428235;
			public const int @async = 2131427333;
			public const int blocking = 2131427334;
			public const int button1 = 2131427839;
			public const int button2 = 2131427841;
			public const int button3 = 2131427842;
			public const int button_agg_info = 2131427472;
			public const int button_agg_statistica = 2131427585;
			public const int button_archivio = 2131427601;
			public const int button_carica_numeri_salvati = 2131427599;
			public const int button_carica_progetto_salvato = 2131427600;
			public const int button_casuale = 2131427738;
			public const int button_controlla_schedina = 2131427544;
			public const int button_elabora = 2131427707;
			public const int button_genera_combinazione = 2131427584;
			public const int button_pro = 2131427602;
			public const int button_salva = 2131427667;
			public const int button_sta_ambate_rit = 2131427594;
			public const int button_sta_ambi_fre = 2131427591;
			public const int button_sta_fre17 = 2131427587;
			public const int button_sta_fre_3 = 2131427588;
			public const int button_sta_fre_ass = 2131427589;
			public const int button_sta_quaterne_fre = 2131427593;
			public const int button_sta_ritardi = 2131427590;
			public const int button_ste_ambi_rit = 2131427595;
			public const int button_ste_terni_fre = 2131427592;
			public const int button_supporta = 2131427546;
			public const int button_test = 2131427893;
			public const int cancel_action = 2131428222;
			public const int checkBox_super5 = 2131427844;
			public const int chronometer = 2131428230;
			public const int editText_salva = 2131427665;
			public const int end_padder = 2131428237;
			public const int forever = 2131427335;
			public const int icon = 2131428232;
			public const int icon_group = 2131428236;
			public const int imageButton_avanti = 2131427605;
			public const int imageButton_elimina = 2131427606;
			public const int imageButton_indietro = 2131427604;
			public const int imageButton_lista_numeri_controlla = 2131427902;
			public const int imageButton_lista_numeri_salva = 2131427901;
			public const int imageButton_lista_numeri_test = 2131427903;
			public const int imageView1 = 2131427845;
			public const int imageView_custom_grid = 2131427400;
			public const int info = 2131428231;
			public const int italic = 2131427336;
			public const int lin = 2131427418;
			public const int line1 = 2131427328;
			public const int line3 = 2131427329;
			public const int linearLayou = 2131427572;
			public const int linearLayout1 = 2131427341;
			public const int linearLayout2 = 2131427344;
			public const int linearLayout3 = 2131427561;
			public const int linearLayout4 = 2131427550;
			public const int linearLayout5 = 2131427474;
			public const int linearLayout6 = 2131427547;
			public const int linearLayout_1 = 2131427899;
			public const int linearLayout_main1 = 2131428210;
			public const int linearLayout_main2 = 2131428211;
			public const int linearLayout_main3 = 2131428212;
			public const int linearLayout_main4 = 2131428213;
			public const int linearLayout_main5 = 2131428214;
			public const int linearLayout_main6 = 2131428215;
			public const int linearLayout_pub1 = 2131427739;
			public const int linearLayout_sblocca_generatore = 2131427575;
			public const int linearLayout_stat = 2131427586;
			public const int linearLayout_top = 2131427840;
			public const int linearLayout_vis_main1 = 2131427471;
			public const int linearLayout_vis_main2 = 2131427905;
			public const int linearlayout_generatore_num = 2131427577;
			public const int listView1 = 2131427898;
			public const int listView_archivio = 2131427338;
			public const int listView_carica = 2131427340;
			public const int listView_lista_combinazioni = 2131427904;
			public const int listView_salvataggi = 2131427608;
			public const int listView_test_lista = 2131427894;
			public const int listView_visualizza_archivio_lotto = 2131427900;
			public const int listview_lista_sistemi = 2131427597;
			public const int media_actions = 2131428224;
			public const int no_versione = 2131428208;
			public const int normal = 2131427337;
			public const int notification_background = 2131428234;
			public const int notification_main_column = 2131428227;
			public const int notification_main_column_container = 2131428226;
			public const int progressBar_100f = 2131428206;
			public const int progressBar_101f = 2131428179;
			public const int progressBar_102f = 2131428182;
			public const int progressBar_103f = 2131428185;
			public const int progressBar_104f = 2131428188;
			public const int progressBar_105f = 2131428191;
			public const int progressBar_106f = 2131428194;
			public const int progressBar_107f = 2131428197;
			public const int progressBar_108f = 2131428200;
			public const int progressBar_109f = 2131428203;
			public const int progressBar_10f = 2131427936;
			public const int progressBar_11f = 2131427909;
			public const int progressBar_12f = 2131427912;
			public const int progressBar_13f = 2131427915;
			public const int progressBar_14f = 2131427918;
			public const int progressBar_15f = 2131427921;
			public const int progressBar_16f = 2131427924;
			public const int progressBar_17f = 2131427927;
			public const int progressBar_18f = 2131427930;
			public const int progressBar_19f = 2131427933;
			public const int progressBar_20f = 2131427966;
			public const int progressBar_21f = 2131427939;
			public const int progressBar_22f = 2131427942;
			public const int progressBar_23f = 2131427945;
			public const int progressBar_24f = 2131427948;
			public const int progressBar_25f = 2131427951;
			public const int progressBar_26f = 2131427954;
			public const int progressBar_27f = 2131427957;
			public const int progressBar_28f = 2131427960;
			public const int progressBar_29f = 2131427963;
			public const int progressBar_30f = 2131427996;
			public const int progressBar_31f = 2131427969;
			public const int progressBar_32f = 2131427972;
			public const int progressBar_33f = 2131427975;
			public const int progressBar_34f = 2131427978;
			public const int progressBar_35f = 2131427981;
			public const int progressBar_36f = 2131427984;
			public const int progressBar_37f = 2131427987;
			public const int progressBar_38f = 2131427990;
			public const int progressBar_39f = 2131427993;
			public const int progressBar_40f = 2131428026;
			public const int progressBar_41f = 2131427999;
			public const int progressBar_42f = 2131428002;
			public const int progressBar_43f = 2131428005;
			public const int progressBar_44f = 2131428008;
			public const int progressBar_45f = 2131428011;
			public const int progressBar_46f = 2131428014;
			public const int progressBar_47f = 2131428017;
			public const int progressBar_48f = 2131428020;
			public const int progressBar_49f = 2131428023;
			public const int progressBar_50f = 2131428056;
			public const int progressBar_51f = 2131428029;
			public const int progressBar_52f = 2131428032;
			public const int progressBar_53f = 2131428035;
			public const int progressBar_54f = 2131428038;
			public const int progressBar_55f = 2131428041;
			public const int progressBar_56f = 2131428044;
			public const int progressBar_57f = 2131428047;
			public const int progressBar_58f = 2131428050;
			public const int progressBar_59f = 2131428053;
			public const int progressBar_60f = 2131428086;
			public const int progressBar_61f = 2131428059;
			public const int progressBar_62f = 2131428062;
			public const int progressBar_63f = 2131428065;
			public const int progressBar_64f = 2131428068;
			public const int progressBar_65f = 2131428071;
			public const int progressBar_66f = 2131428074;
			public const int progressBar_67f = 2131428077;
			public const int progressBar_68f = 2131428080;
			public const int progressBar_69f = 2131428083;
			public const int progressBar_70f = 2131428116;
			public const int progressBar_71f = 2131428089;
			public const int progressBar_72f = 2131428092;
			public const int progressBar_73f = 2131428095;
			public const int progressBar_74f = 2131428098;
			public const int progressBar_75f = 2131428101;
			public const int progressBar_76f = 2131428104;
			public const int progressBar_77f = 2131428107;
			public const int progressBar_78f = 2131428110;
			public const int progressBar_79f = 2131428113;
			public const int progressBar_80f = 2131428146;
			public const int progressBar_81f = 2131428119;
			public const int progressBar_82f = 2131428122;
			public const int progressBar_83f = 2131428125;
			public const int progressBar_84f = 2131428128;
			public const int progressBar_85f = 2131428131;
			public const int progressBar_86f = 2131428134;
			public const int progressBar_87f = 2131428137;
			public const int progressBar_88f = 2131428140;
			public const int progressBar_89f = 2131428143;
			public const int progressBar_90f = 2131428176;
			public const int progressBar_91f = 2131428149;
			public const int progressBar_92f = 2131428152;
			public const int progressBar_93f = 2131428155;
			public const int progressBar_94f = 2131428158;
			public const int progressBar_95f = 2131428161;
			public const int progressBar_96f = 2131428164;
			public const int progressBar_97f = 2131428167;
			public const int progressBar_98f = 2131428170;
			public const int progressBar_99f = 2131428173;
			public const int relativeLayout1 = 2131427666;
			public const int relativeLayout12 = 2131428216;
			public const int relativeLayout2 = 2131427838;
			public const int right_icon = 2131428233;
			public const int right_side = 2131428228;
			public const int scrollView1 = 2131427437;
			public const int scrollView2 = 2131427843;
			public const int seekBar_costo = 2131427701;
			public const int seekBar_giocata = 2131427706;
			public const int seekBar_giocata_e = 2131427837;
			public const int seekBar_numero1 = 2131427670;
			public const int seekBar_numero10 = 2131427684;
			public const int seekBar_numero11 = 2131427686;
			public const int seekBar_numero12 = 2131427713;
			public const int seekBar_numero13 = 2131427688;
			public const int seekBar_numero14 = 2131427690;
			public const int seekBar_numero15 = 2131427692;
			public const int seekBar_numero16 = 2131427715;
			public const int seekBar_numero17 = 2131427694;
			public const int seekBar_numero18 = 2131427696;
			public const int seekBar_numero19 = 2131427698;
			public const int seekBar_numero2 = 2131427672;
			public const int seekBar_numero20 = 2131427717;
			public const int seekBar_numero21 = 2131427719;
			public const int seekBar_numero22 = 2131427721;
			public const int seekBar_numero23 = 2131427723;
			public const int seekBar_numero24 = 2131427725;
			public const int seekBar_numero25 = 2131427727;
			public const int seekBar_numero26 = 2131427729;
			public const int seekBar_numero27 = 2131427731;
			public const int seekBar_numero28 = 2131427733;
			public const int seekBar_numero29 = 2131427735;
			public const int seekBar_numero3 = 2131427674;
			public const int seekBar_numero30 = 2131427737;
			public const int seekBar_numero4 = 2131427709;
			public const int seekBar_numero5 = 2131427676;
			public const int seekBar_numero6 = 2131427678;
			public const int seekBar_numero7 = 2131427680;
			public const int seekBar_numero8 = 2131427711;
			public const int seekBar_numero9 = 2131427682;
			public const int seekBar_numero_giocate = 2131427833;
			public const int seekBar_numero_rischio = 2131427835;
			public const int seekBar_rischio = 2131427704;
			public const int seekBar_sx = 2131427847;
			public const int seekBar_top = 2131427849;
			public const int spinner1 = 2131427831;
			public const int spinner_test = 2131427892;
			public const int status_bar_latest_event_content = 2131428223;
			public const int tabHost1 = 2131428209;
			public const int text = 2131427330;
			public const int text2 = 2131427331;
			public const int textVi = 2131427573;
			public const int textView1 = 2131427339;
			public const int textView10_1 = 2131427551;
			public const int textView10_10 = 2131427560;
			public const int textView10_11 = 2131427562;
			public const int textView10_12 = 2131427563;
			public const int textView10_13 = 2131427564;
			public const int textView10_14 = 2131427565;
			public const int textView10_15 = 2131427566;
			public const int textView10_16 = 2131427567;
			public const int textView10_17 = 2131427568;
			public const int textView10_18 = 2131427569;
			public const int textView10_19 = 2131427570;
			public const int textView10_2 = 2131427552;
			public const int textView10_20 = 2131427571;
			public const int textView10_3 = 2131427553;
			public const int textView10_4 = 2131427554;
			public const int textView10_5 = 2131427555;
			public const int textView10_6 = 2131427556;
			public const int textView10_7 = 2131427557;
			public const int textView10_8 = 2131427558;
			public const int textView10_9 = 2131427559;
			public const int textView10_oro = 2131427574;
			public const int textView10e = 2131427434;
			public const int textView11e = 2131427435;
			public const int textView12e = 2131427436;
			public const int textView14 = 2131427578;
			public const int textView15 = 2131427609;
			public const int textView16 = 2131427907;
			public const int textView17 = 2131427596;
			public const int textView1e = 2131427425;
			public const int textView2 = 2131427470;
			public const int textView2e = 2131427426;
			public const int textView3 = 2131427702;
			public const int textView3e = 2131427427;
			public const int textView4 = 2131427830;
			public const int textView4e = 2131427428;
			public const int textView5e = 2131427429;
			public const int textView6e = 2131427430;
			public const int textView7e = 2131427431;
			public const int textView8e = 2131427432;
			public const int textView9e = 2131427433;
			public const int textView_1 = 2131427543;
			public const int textView_100f = 2131428205;
			public const int textView_100fr = 2131428207;
			public const int textView_101 = 2131427888;
			public const int textView_101f = 2131428178;
			public const int textView_101fr = 2131428180;
			public const int textView_102 = 2131427889;
			public const int textView_102f = 2131428181;
			public const int textView_102fr = 2131428183;
			public const int textView_103 = 2131427890;
			public const int textView_103f = 2131428184;
			public const int textView_103fr = 2131428186;
			public const int textView_104 = 2131427891;
			public const int textView_104f = 2131428187;
			public const int textView_104fr = 2131428189;
			public const int textView_105f = 2131428190;
			public const int textView_105fr = 2131428192;
			public const int textView_106f = 2131428193;
			public const int textView_106fr = 2131428195;
			public const int textView_107f = 2131428196;
			public const int textView_107fr = 2131428198;
			public const int textView_108f = 2131428199;
			public const int textView_108fr = 2131428201;
			public const int textView_109f = 2131428202;
			public const int textView_109fr = 2131428204;
			public const int textView_10_1 = 2131427655;
			public const int textView_10_2 = 2131427656;
			public const int textView_10_3 = 2131427657;
			public const int textView_10_4 = 2131427658;
			public const int textView_10_5 = 2131427659;
			public const int textView_10f = 2131427935;
			public const int textView_10fr = 2131427937;
			public const int textView_11 = 2131427852;
			public const int textView_11_1 = 2131427660;
			public const int textView_11_2 = 2131427661;
			public const int textView_11_3 = 2131427662;
			public const int textView_11_4 = 2131427663;
			public const int textView_11_5 = 2131427664;
			public const int textView_11f = 2131427908;
			public const int textView_11fr = 2131427910;
			public const int textView_12 = 2131427853;
			public const int textView_12f = 2131427911;
			public const int textView_12fr = 2131427913;
			public const int textView_13 = 2131427854;
			public const int textView_13f = 2131427914;
			public const int textView_13fr = 2131427916;
			public const int textView_14 = 2131427855;
			public const int textView_14f = 2131427917;
			public const int textView_14fr = 2131427919;
			public const int textView_15f = 2131427920;
			public const int textView_15fr = 2131427922;
			public const int textView_16f = 2131427923;
			public const int textView_16fr = 2131427925;
			public const int textView_17f = 2131427926;
			public const int textView_17fr = 2131427928;
			public const int textView_18f = 2131427929;
			public const int textView_18fr = 2131427931;
			public const int textView_19f = 2131427932;
			public const int textView_19fr = 2131427934;
			public const int textView_1_1 = 2131427610;
			public const int textView_1_2 = 2131427611;
			public const int textView_1_3 = 2131427612;
			public const int textView_1_4 = 2131427613;
			public const int textView_1_5 = 2131427614;
			public const int textView_20f = 2131427965;
			public const int textView_20fr = 2131427967;
			public const int textView_21 = 2131427856;
			public const int textView_21f = 2131427938;
			public const int textView_21fr = 2131427940;
			public const int textView_22 = 2131427857;
			public const int textView_22f = 2131427941;
			public const int textView_22fr = 2131427943;
			public const int textView_23 = 2131427858;
			public const int textView_23f = 2131427944;
			public const int textView_23fr = 2131427946;
			public const int textView_24 = 2131427859;
			public const int textView_24f = 2131427947;
			public const int textView_24fr = 2131427949;
			public const int textView_25f = 2131427950;
			public const int textView_25fr = 2131427952;
			public const int textView_26f = 2131427953;
			public const int textView_26fr = 2131427955;
			public const int textView_27f = 2131427956;
			public const int textView_27fr = 2131427958;
			public const int textView_28f = 2131427959;
			public const int textView_28fr = 2131427961;
			public const int textView_29f = 2131427962;
			public const int textView_29fr = 2131427964;
			public const int textView_2_1 = 2131427615;
			public const int textView_2_2 = 2131427616;
			public const int textView_2_3 = 2131427617;
			public const int textView_2_4 = 2131427618;
			public const int textView_2_5 = 2131427619;
			public const int textView_30f = 2131427995;
			public const int textView_30fr = 2131427997;
			public const int textView_31 = 2131427860;
			public const int textView_31f = 2131427968;
			public const int textView_31fr = 2131427970;
			public const int textView_32 = 2131427861;
			public const int textView_32f = 2131427971;
			public const int textView_32fr = 2131427973;
			public const int textView_33 = 2131427862;
			public const int textView_33f = 2131427974;
			public const int textView_33fr = 2131427976;
			public const int textView_34 = 2131427863;
			public const int textView_34f = 2131427977;
			public const int textView_34fr = 2131427979;
			public const int textView_35f = 2131427980;
			public const int textView_35fr = 2131427982;
			public const int textView_36f = 2131427983;
			public const int textView_36fr = 2131427985;
			public const int textView_37f = 2131427986;
			public const int textView_37fr = 2131427988;
			public const int textView_38f = 2131427989;
			public const int textView_38fr = 2131427991;
			public const int textView_39f = 2131427992;
			public const int textView_39fr = 2131427994;
			public const int textView_3_1 = 2131427620;
			public const int textView_3_2 = 2131427621;
			public const int textView_3_3 = 2131427622;
			public const int textView_3_4 = 2131427623;
			public const int textView_3_5 = 2131427624;
			public const int textView_40f = 2131428025;
			public const int textView_40fr = 2131428027;
			public const int textView_41 = 2131427864;
			public const int textView_41f = 2131427998;
			public const int textView_41fr = 2131428000;
			public const int textView_42 = 2131427865;
			public const int textView_42f = 2131428001;
			public const int textView_42fr = 2131428003;
			public const int textView_43 = 2131427866;
			public const int textView_43f = 2131428004;
			public const int textView_43fr = 2131428006;
			public const int textView_44 = 2131427867;
			public const int textView_44f = 2131428007;
			public const int textView_44fr = 2131428009;
			public const int textView_45f = 2131428010;
			public const int textView_45fr = 2131428012;
			public const int textView_46f = 2131428013;
			public const int textView_46fr = 2131428015;
			public const int textView_47f = 2131428016;
			public const int textView_47fr = 2131428018;
			public const int textView_48f = 2131428019;
			public const int textView_48fr = 2131428021;
			public const int textView_49f = 2131428022;
			public const int textView_49fr = 2131428024;
			public const int textView_4_1 = 2131427625;
			public const int textView_4_2 = 2131427626;
			public const int textView_4_3 = 2131427627;
			public const int textView_4_4 = 2131427628;
			public const int textView_4_5 = 2131427629;
			public const int textView_50f = 2131428055;
			public const int textView_50fr = 2131428057;
			public const int textView_51 = 2131427868;
			public const int textView_51f = 2131428028;
			public const int textView_51fr = 2131428030;
			public const int textView_52 = 2131427869;
			public const int textView_52f = 2131428031;
			public const int textView_52fr = 2131428033;
			public const int textView_53 = 2131427870;
			public const int textView_53f = 2131428034;
			public const int textView_53fr = 2131428036;
			public const int textView_54 = 2131427871;
			public const int textView_54f = 2131428037;
			public const int textView_54fr = 2131428039;
			public const int textView_55f = 2131428040;
			public const int textView_55fr = 2131428042;
			public const int textView_56f = 2131428043;
			public const int textView_56fr = 2131428045;
			public const int textView_57f = 2131428046;
			public const int textView_57fr = 2131428048;
			public const int textView_58f = 2131428049;
			public const int textView_58fr = 2131428051;
			public const int textView_59f = 2131428052;
			public const int textView_59fr = 2131428054;
			public const int textView_5_1 = 2131427630;
			public const int textView_5_2 = 2131427631;
			public const int textView_5_3 = 2131427632;
			public const int textView_5_4 = 2131427633;
			public const int textView_5_5 = 2131427634;
			public const int textView_60f = 2131428085;
			public const int textView_60fr = 2131428087;
			public const int textView_61 = 2131427872;
			public const int textView_61f = 2131428058;
			public const int textView_61fr = 2131428060;
			public const int textView_62 = 2131427873;
			public const int textView_62f = 2131428061;
			public const int textView_62fr = 2131428063;
			public const int textView_63 = 2131427874;
			public const int textView_63f = 2131428064;
			public const int textView_63fr = 2131428066;
			public const int textView_64 = 2131427875;
			public const int textView_64f = 2131428067;
			public const int textView_64fr = 2131428069;
			public const int textView_65f = 2131428070;
			public const int textView_65fr = 2131428072;
			public const int textView_66f = 2131428073;
			public const int textView_66fr = 2131428075;
			public const int textView_67f = 2131428076;
			public const int textView_67fr = 2131428078;
			public const int textView_68f = 2131428079;
			public const int textView_68fr = 2131428081;
			public const int textView_69f = 2131428082;
			public const int textView_69fr = 2131428084;
			public const int textView_6_1 = 2131427635;
			public const int textView_6_2 = 2131427636;
			public const int textView_6_3 = 2131427637;
			public const int textView_6_4 = 2131427638;
			public const int textView_6_5 = 2131427639;
			public const int textView_70f = 2131428115;
			public const int textView_70fr = 2131428117;
			public const int textView_71 = 2131427876;
			public const int textView_71f = 2131428088;
			public const int textView_71fr = 2131428090;
			public const int textView_72 = 2131427877;
			public const int textView_72f = 2131428091;
			public const int textView_72fr = 2131428093;
			public const int textView_73 = 2131427878;
			public const int textView_73f = 2131428094;
			public const int textView_73fr = 2131428096;
			public const int textView_74 = 2131427879;
			public const int textView_74f = 2131428097;
			public const int textView_74fr = 2131428099;
			public const int textView_75f = 2131428100;
			public const int textView_75fr = 2131428102;
			public const int textView_76f = 2131428103;
			public const int textView_76fr = 2131428105;
			public const int textView_77f = 2131428106;
			public const int textView_77fr = 2131428108;
			public const int textView_78f = 2131428109;
			public const int textView_78fr = 2131428111;
			public const int textView_79f = 2131428112;
			public const int textView_79fr = 2131428114;
			public const int textView_7_1 = 2131427640;
			public const int textView_7_2 = 2131427641;
			public const int textView_7_3 = 2131427642;
			public const int textView_7_4 = 2131427643;
			public const int textView_7_5 = 2131427644;
			public const int textView_80f = 2131428145;
			public const int textView_80fr = 2131428147;
			public const int textView_81 = 2131427880;
			public const int textView_81f = 2131428118;
			public const int textView_81fr = 2131428120;
			public const int textView_82 = 2131427881;
			public const int textView_82f = 2131428121;
			public const int textView_82fr = 2131428123;
			public const int textView_83 = 2131427882;
			public const int textView_83f = 2131428124;
			public const int textView_83fr = 2131428126;
			public const int textView_84 = 2131427883;
			public const int textView_84f = 2131428127;
			public const int textView_84fr = 2131428129;
			public const int textView_85f = 2131428130;
			public const int textView_85fr = 2131428132;
			public const int textView_86f = 2131428133;
			public const int textView_86fr = 2131428135;
			public const int textView_87f = 2131428136;
			public const int textView_87fr = 2131428138;
			public const int textView_88f = 2131428139;
			public const int textView_88fr = 2131428141;
			public const int textView_89f = 2131428142;
			public const int textView_89fr = 2131428144;
			public const int textView_8_1 = 2131427645;
			public const int textView_8_2 = 2131427646;
			public const int textView_8_3 = 2131427647;
			public const int textView_8_4 = 2131427648;
			public const int textView_8_5 = 2131427649;
			public const int textView_90f = 2131428175;
			public const int textView_90fr = 2131428177;
			public const int textView_91 = 2131427884;
			public const int textView_91f = 2131428148;
			public const int textView_91fr = 2131428150;
			public const int textView_92 = 2131427885;
			public const int textView_92f = 2131428151;
			public const int textView_92fr = 2131428153;
			public const int textView_93 = 2131427886;
			public const int textView_93f = 2131428154;
			public const int textView_93fr = 2131428156;
			public const int textView_94 = 2131427887;
			public const int textView_94f = 2131428157;
			public const int textView_94fr = 2131428159;
			public const int textView_95f = 2131428160;
			public const int textView_95fr = 2131428162;
			public const int textView_96f = 2131428163;
			public const int textView_96fr = 2131428165;
			public const int textView_97f = 2131428166;
			public const int textView_97fr = 2131428168;
			public const int textView_98f = 2131428169;
			public const int textView_98fr = 2131428171;
			public const int textView_99f = 2131428172;
			public const int textView_99fr = 2131428174;
			public const int textView_9_1 = 2131427650;
			public const int textView_9_2 = 2131427651;
			public const int textView_9_3 = 2131427652;
			public const int textView_9_4 = 2131427653;
			public const int textView_9_5 = 2131427654;
			public const int textView_ambo = 2131427414;
			public const int textView_ambo_ruota = 2131427440;
			public const int textView_ambo_tutte = 2131427441;
			public const int textView_caricamento = 2131428217;
			public const int textView_cinquina = 2131427417;
			public const int textView_cinquina_ruota = 2131427446;
			public const int textView_cinquina_tutte = 2131427447;
			public const int textView_cli = 2131427850;
			public const int textView_costo = 2131427700;
			public const int textView_custom_archivio_lotto_data = 2131427343;
			public const int textView_custom_archvio_lotto_bari1 = 2131427345;
			public const int textView_custom_archvio_lotto_bari2 = 2131427346;
			public const int textView_custom_archvio_lotto_bari3 = 2131427347;
			public const int textView_custom_archvio_lotto_bari4 = 2131427348;
			public const int textView_custom_archvio_lotto_bari5 = 2131427349;
			public const int textView_custom_archvio_lotto_cagliari1 = 2131427350;
			public const int textView_custom_archvio_lotto_cagliari2 = 2131427351;
			public const int textView_custom_archvio_lotto_cagliari3 = 2131427352;
			public const int textView_custom_archvio_lotto_cagliari4 = 2131427353;
			public const int textView_custom_archvio_lotto_cagliari5 = 2131427354;
			public const int textView_custom_archvio_lotto_firenze1 = 2131427355;
			public const int textView_custom_archvio_lotto_firenze2 = 2131427356;
			public const int textView_custom_archvio_lotto_firenze3 = 2131427357;
			public const int textView_custom_archvio_lotto_firenze4 = 2131427358;
			public const int textView_custom_archvio_lotto_firenze5 = 2131427359;
			public const int textView_custom_archvio_lotto_genova1 = 2131427360;
			public const int textView_custom_archvio_lotto_genova2 = 2131427361;
			public const int textView_custom_archvio_lotto_genova3 = 2131427362;
			public const int textView_custom_archvio_lotto_genova4 = 2131427363;
			public const int textView_custom_archvio_lotto_genova5 = 2131427364;
			public const int textView_custom_archvio_lotto_milano1 = 2131427365;
			public const int textView_custom_archvio_lotto_milano2 = 2131427366;
			public const int textView_custom_archvio_lotto_milano3 = 2131427367;
			public const int textView_custom_archvio_lotto_milano4 = 2131427368;
			public const int textView_custom_archvio_lotto_milano5 = 2131427369;
			public const int textView_custom_archvio_lotto_napoli1 = 2131427370;
			public const int textView_custom_archvio_lotto_napoli2 = 2131427371;
			public const int textView_custom_archvio_lotto_napoli3 = 2131427372;
			public const int textView_custom_archvio_lotto_napoli4 = 2131427373;
			public const int textView_custom_archvio_lotto_napoli5 = 2131427374;
			public const int textView_custom_archvio_lotto_nazionale1 = 2131427395;
			public const int textView_custom_archvio_lotto_nazionale2 = 2131427396;
			public const int textView_custom_archvio_lotto_nazionale3 = 2131427397;
			public const int textView_custom_archvio_lotto_nazionale4 = 2131427398;
			public const int textView_custom_archvio_lotto_nazionale5 = 2131427399;
			public const int textView_custom_archvio_lotto_palermo1 = 2131427375;
			public const int textView_custom_archvio_lotto_palermo2 = 2131427376;
			public const int textView_custom_archvio_lotto_palermo3 = 2131427377;
			public const int textView_custom_archvio_lotto_palermo4 = 2131427378;
			public const int textView_custom_archvio_lotto_palermo5 = 2131427379;
			public const int textView_custom_archvio_lotto_roma1 = 2131427380;
			public const int textView_custom_archvio_lotto_roma2 = 2131427381;
			public const int textView_custom_archvio_lotto_roma3 = 2131427382;
			public const int textView_custom_archvio_lotto_roma4 = 2131427383;
			public const int textView_custom_archvio_lotto_roma5 = 2131427384;
			public const int textView_custom_archvio_lotto_torino1 = 2131427385;
			public const int textView_custom_archvio_lotto_torino2 = 2131427386;
			public const int textView_custom_archvio_lotto_torino3 = 2131427387;
			public const int textView_custom_archvio_lotto_torino4 = 2131427388;
			public const int textView_custom_archvio_lotto_torino5 = 2131427389;
			public const int textView_custom_archvio_lotto_venezia1 = 2131427390;
			public const int textView_custom_archvio_lotto_venezia2 = 2131427391;
			public const int textView_custom_archvio_lotto_venezia3 = 2131427392;
			public const int textView_custom_archvio_lotto_venezia4 = 2131427393;
			public const int textView_custom_archvio_lotto_venezia5 = 2131427394;
			public const int textView_custom_grid = 2131427401;
			public const int textView_custom_listview_testo = 2131427424;
			public const int textView_custom_lotto_estrazione = 2131427342;
			public const int textView_di = 2131427607;
			public const int textView_errori = 2131427473;
			public const int textView_estratto = 2131427413;
			public const int textView_estratto_ruota = 2131427438;
			public const int textView_estratto_tutte = 2131427439;
			public const int textView_gen1 = 2131427579;
			public const int textView_gen2 = 2131427580;
			public const int textView_gen3 = 2131427581;
			public const int textView_gen4 = 2131427582;
			public const int textView_gen5 = 2131427583;
			public const int textView_giocata = 2131427705;
			public const int textView_giocata_e = 2131427836;
			public const int textView_valnevel_software = 2131427545;
			public const int textView_l1 = 2131427403;
			public const int textView_l10 = 2131427412;
			public const int textView_l2 = 2131427404;
			public const int textView_l3 = 2131427405;
			public const int textView_l4 = 2131427406;
			public const int textView_l5 = 2131427407;
			public const int textView_l6 = 2131427408;
			public const int textView_l7 = 2131427409;
			public const int textView_l8 = 2131427410;
			public const int textView_l9 = 2131427411;
			public const int textView_main_concorso1 = 2131427475;
			public const int textView_main_concorso1_10 = 2131427548;
			public const int textView_main_data = 2131427476;
			public const int textView_main_data_10 = 2131427549;
			public const int textView_main_estr101 = 2131427532;
			public const int textView_main_estr102 = 2131427533;
			public const int textView_main_estr103 = 2131427534;
			public const int textView_main_estr104 = 2131427535;
			public const int textView_main_estr105 = 2131427536;
			public const int textView_main_estr11 = 2131427478;
			public const int textView_main_estr111 = 2131427538;
			public const int textView_main_estr112 = 2131427539;
			public const int textView_main_estr113 = 2131427540;
			public const int textView_main_estr114 = 2131427541;
			public const int textView_main_estr115 = 2131427542;
			public const int textView_main_estr12 = 2131427479;
			public const int textView_main_estr13 = 2131427480;
			public const int textView_main_estr14 = 2131427481;
			public const int textView_main_estr15 = 2131427482;
			public const int textView_main_estr21 = 2131427484;
			public const int textView_main_estr22 = 2131427485;
			public const int textView_main_estr23 = 2131427486;
			public const int textView_main_estr24 = 2131427487;
			public const int textView_main_estr25 = 2131427488;
			public const int textView_main_estr31 = 2131427490;
			public const int textView_main_estr32 = 2131427491;
			public const int textView_main_estr33 = 2131427492;
			public const int textView_main_estr34 = 2131427493;
			public const int textView_main_estr35 = 2131427494;
			public const int textView_main_estr41 = 2131427496;
			public const int textView_main_estr42 = 2131427497;
			public const int textView_main_estr43 = 2131427498;
			public const int textView_main_estr44 = 2131427499;
			public const int textView_main_estr45 = 2131427500;
			public const int textView_main_estr51 = 2131427502;
			public const int textView_main_estr52 = 2131427503;
			public const int textView_main_estr53 = 2131427504;
			public const int textView_main_estr54 = 2131427505;
			public const int textView_main_estr55 = 2131427506;
			public const int textView_main_estr61 = 2131427508;
			public const int textView_main_estr62 = 2131427509;
			public const int textView_main_estr63 = 2131427510;
			public const int textView_main_estr64 = 2131427511;
			public const int textView_main_estr65 = 2131427512;
			public const int textView_main_estr71 = 2131427514;
			public const int textView_main_estr72 = 2131427515;
			public const int textView_main_estr73 = 2131427516;
			public const int textView_main_estr74 = 2131427517;
			public const int textView_main_estr75 = 2131427518;
			public const int textView_main_estr81 = 2131427520;
			public const int textView_main_estr82 = 2131427521;
			public const int textView_main_estr83 = 2131427522;
			public const int textView_main_estr84 = 2131427523;
			public const int textView_main_estr85 = 2131427524;
			public const int textView_main_estr91 = 2131427526;
			public const int textView_main_estr92 = 2131427527;
			public const int textView_main_estr93 = 2131427528;
			public const int textView_main_estr94 = 2131427529;
			public const int textView_main_estr95 = 2131427530;
			public const int textView_main_nome1 = 2131427477;
			public const int textView_main_nome10 = 2131427531;
			public const int textView_main_nome11 = 2131427537;
			public const int textView_main_nome2 = 2131427483;
			public const int textView_main_nome3 = 2131427489;
			public const int textView_main_nome4 = 2131427495;
			public const int textView_main_nome5 = 2131427501;
			public const int textView_main_nome6 = 2131427507;
			public const int textView_main_nome7 = 2131427513;
			public const int textView_main_nome8 = 2131427519;
			public const int textView_main_nome9 = 2131427525;
			public const int textView_mome_file = 2131427420;
			public const int textView_n1 = 2131427740;
			public const int textView_n10 = 2131427749;
			public const int textView_n11 = 2131427750;
			public const int textView_n12 = 2131427751;
			public const int textView_n13 = 2131427752;
			public const int textView_n14 = 2131427753;
			public const int textView_n15 = 2131427754;
			public const int textView_n16 = 2131427755;
			public const int textView_n17 = 2131427756;
			public const int textView_n18 = 2131427757;
			public const int textView_n19 = 2131427758;
			public const int textView_n2 = 2131427741;
			public const int textView_n20 = 2131427759;
			public const int textView_n21 = 2131427760;
			public const int textView_n22 = 2131427761;
			public const int textView_n23 = 2131427762;
			public const int textView_n24 = 2131427763;
			public const int textView_n25 = 2131427764;
			public const int textView_n26 = 2131427765;
			public const int textView_n27 = 2131427766;
			public const int textView_n28 = 2131427767;
			public const int textView_n29 = 2131427768;
			public const int textView_n3 = 2131427742;
			public const int textView_n30 = 2131427769;
			public const int textView_n31 = 2131427770;
			public const int textView_n32 = 2131427771;
			public const int textView_n33 = 2131427772;
			public const int textView_n34 = 2131427773;
			public const int textView_n35 = 2131427774;
			public const int textView_n36 = 2131427775;
			public const int textView_n37 = 2131427776;
			public const int textView_n38 = 2131427777;
			public const int textView_n39 = 2131427778;
			public const int textView_n4 = 2131427743;
			public const int textView_n40 = 2131427779;
			public const int textView_n41 = 2131427780;
			public const int textView_n42 = 2131427781;
			public const int textView_n43 = 2131427782;
			public const int textView_n44 = 2131427783;
			public const int textView_n45 = 2131427784;
			public const int textView_n46 = 2131427785;
			public const int textView_n47 = 2131427786;
			public const int textView_n48 = 2131427787;
			public const int textView_n49 = 2131427788;
			public const int textView_n5 = 2131427744;
			public const int textView_n50 = 2131427789;
			public const int textView_n51 = 2131427790;
			public const int textView_n52 = 2131427791;
			public const int textView_n53 = 2131427792;
			public const int textView_n54 = 2131427793;
			public const int textView_n55 = 2131427794;
			public const int textView_n56 = 2131427795;
			public const int textView_n57 = 2131427796;
			public const int textView_n58 = 2131427797;
			public const int textView_n59 = 2131427798;
			public const int textView_n6 = 2131427745;
			public const int textView_n60 = 2131427799;
			public const int textView_n61 = 2131427800;
			public const int textView_n62 = 2131427801;
			public const int textView_n63 = 2131427802;
			public const int textView_n64 = 2131427803;
			public const int textView_n65 = 2131427804;
			public const int textView_n66 = 2131427805;
			public const int textView_n67 = 2131427806;
			public const int textView_n68 = 2131427807;
			public const int textView_n69 = 2131427808;
			public const int textView_n7 = 2131427746;
			public const int textView_n70 = 2131427809;
			public const int textView_n71 = 2131427810;
			public const int textView_n72 = 2131427811;
			public const int textView_n73 = 2131427812;
			public const int textView_n74 = 2131427813;
			public const int textView_n75 = 2131427814;
			public const int textView_n76 = 2131427815;
			public const int textView_n77 = 2131427816;
			public const int textView_n78 = 2131427817;
			public const int textView_n79 = 2131427818;
			public const int textView_n8 = 2131427747;
			public const int textView_n80 = 2131427819;
			public const int textView_n81 = 2131427820;
			public const int textView_n82 = 2131427821;
			public const int textView_n83 = 2131427822;
			public const int textView_n84 = 2131427823;
			public const int textView_n85 = 2131427824;
			public const int textView_n86 = 2131427825;
			public const int textView_n87 = 2131427826;
			public const int textView_n88 = 2131427827;
			public const int textView_n89 = 2131427828;
			public const int textView_n9 = 2131427748;
			public const int textView_n90 = 2131427829;
			public const int textView_num = 2131427402;
			public const int textView_numero1 = 2131427669;
			public const int textView_numero10 = 2131427683;
			public const int textView_numero11 = 2131427685;
			public const int textView_numero12 = 2131427712;
			public const int textView_numero13 = 2131427687;
			public const int textView_numero14 = 2131427689;
			public const int textView_numero15 = 2131427691;
			public const int textView_numero16 = 2131427714;
			public const int textView_numero17 = 2131427693;
			public const int textView_numero18 = 2131427695;
			public const int textView_numero19 = 2131427697;
			public const int textView_numero2 = 2131427671;
			public const int textView_numero20 = 2131427716;
			public const int textView_numero21 = 2131427718;
			public const int textView_numero22 = 2131427720;
			public const int textView_numero23 = 2131427722;
			public const int textView_numero24 = 2131427724;
			public const int textView_numero25 = 2131427726;
			public const int textView_numero26 = 2131427728;
			public const int textView_numero27 = 2131427730;
			public const int textView_numero28 = 2131427732;
			public const int textView_numero29 = 2131427734;
			public const int textView_numero3 = 2131427673;
			public const int textView_numero30 = 2131427736;
			public const int textView_numero4 = 2131427708;
			public const int textView_numero5 = 2131427675;
			public const int textView_numero6 = 2131427677;
			public const int textView_numero7 = 2131427679;
			public const int textView_numero8 = 2131427710;
			public const int textView_numero9 = 2131427681;
			public const int textView_numero_giocate = 2131427832;
			public const int textView_numero_rischio = 2131427834;
			public const int textView_ok_salvataggi = 2131427603;
			public const int textView_opererazioni = 2131427423;
			public const int textView_quaterna = 2131427416;
			public const int textView_quaterna_ruota = 2131427444;
			public const int textView_quaterna_tutte = 2131427445;
			public const int textView_rischio = 2131427703;
			public const int textView_sblocca_generatore = 2131427576;
			public const int textView_schedine = 2131427422;
			public const int textView_sx = 2131427846;
			public const int textView_terno = 2131427415;
			public const int textView_terno_ruota = 2131427442;
			public const int textView_terno_tutte = 2131427443;
			public const int textView_tipo_sistema = 2131427419;
			public const int textView_tipo_visualizzazione = 2131427906;
			public const int textView_titolo = 2131427851;
			public const int textView_titolo_sistema = 2131427668;
			public const int textView_top = 2131427848;
			public const int textView_totale = 2131427895;
			public const int textView_totale_euro = 2131427896;
			public const int textView_totale_spesa = 2131427897;
			public const int textView_versione_pro = 2131427598;
			public const int textView_vinc = 2131427421;
			public const int textViewr1 = 2131427448;
			public const int textViewr10 = 2131427457;
			public const int textViewr11 = 2131427458;
			public const int textViewr12 = 2131427459;
			public const int textViewr13 = 2131427460;
			public const int textViewr14 = 2131427461;
			public const int textViewr15 = 2131427462;
			public const int textViewr16 = 2131427463;
			public const int textViewr17 = 2131427464;
			public const int textViewr18 = 2131427465;
			public const int textViewr19 = 2131427466;
			public const int textViewr2 = 2131427449;
			public const int textViewr20 = 2131427467;
			public const int textViewr21 = 2131427468;
			public const int textViewr22 = 2131427469;
			public const int textViewr3 = 2131427450;
			public const int textViewr4 = 2131427451;
			public const int textViewr5 = 2131427452;
			public const int textViewr6 = 2131427453;
			public const int textViewr7 = 2131427454;
			public const int textViewr8 = 2131427455;
			public const int textViewr9 = 2131427456;
			public const int textViewvario = 2131427699;
			public const int time = 2131428229;
			public const int title = 2131427332;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			public const int cancel_button_image_alpha = 2131034113;
			public const int google_play_services_version = 2131034112;
			public const int status_bar_notification_info_maxnum = 2131034114;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			public const int layout_archivio = 2130968576;
			public const int layout_carica = 2130968577;
			public const int layout_custom_archivio_lotto = 2130968578;
			public const int layout_custom_grid = 2130968579;
			public const int layout_custom_listview = 2130968580;
			public const int layout_custom_listview_salvataggi = 2130968581;
			public const int layout_custom_listview_semplice = 2130968582;
			public const int layout_custom_vincite = 2130968583;
			public const int layout_fragment_dettaglio_sistema = 2130968584;
			public const int layout_fragment_dettaglio_vincita = 2130968585;
			public const int layout_main1 = 2130968586;
			public const int layout_main2 = 2130968587;
			public const int layout_main3 = 2130968588;
			public const int layout_main4 = 2130968589;
			public const int layout_main5 = 2130968590;
			public const int layout_main6 = 2130968591;
			public const int layout_pubblicita = 2130968592;
			public const int layout_risultato_test = 2130968593;
			public const int layout_salva = 2130968594;
			public const int layout_sistema15 = 2130968595;
			public const int layout_sistema20 = 2130968596;
			public const int layout_sistema25 = 2130968597;
			public const int layout_sistema30 = 2130968598;
			public const int layout_sistema_nuovo = 2130968599;
			public const int layout_sistema_ritardatari = 2130968600;
			public const int layout_stampa = 2130968601;
			public const int layout_statistiche_combinazioni = 2130968602;
			public const int layout_test_numeri = 2130968603;
			public const int layout_vincita = 2130968604;
			public const int layout_visualizza_archivio_lotto = 2130968605;
			public const int layout_visualizza_sistema = 2130968606;
			public const int layout_visualizza_statistica = 2130968607;
			public const int Main = 2130968608;
			public const int main2 = 2130968609;
			public const int notification_action = 2130968610;
			public const int notification_action_tombstone = 2130968611;
			public const int notification_media_action = 2130968612;
			public const int notification_media_cancel_action = 2130968613;
			public const int notification_template_big_media = 2130968614;
			public const int notification_template_big_media_custom = 2130968615;
			public const int notification_template_big_media_narrow = 2130968616;
			public const int notification_template_big_media_narrow_custom = 2130968617;
			public const int notification_template_custom_big = 2130968618;
			public const int notification_template_icon_group = 2130968619;
			public const int notification_template_lines_media = 2130968620;
			public const int notification_template_media = 2130968621;
			public const int notification_template_media_custom = 2130968622;
			public const int notification_template_part_chronometer = 2130968623;
			public const int notification_template_part_time = 2130968624;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Mipmap
		{
			public const int logo_sistemi_free = 2130903040;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class String
		{
			public const int ApplicationName = 2131099658;
			public const int Hello = 2131099657;
			public const int app_name = 2131099656;
			public const int common_google_play_services_unknown_issue = 2131099648;
			public const int s1 = 2131099649;
			public const int s2 = 2131099650;
			public const int s3 = 2131099651;
			public const int s4 = 2131099652;
			public const int s5 = 2131099653;
			public const int s6 = 2131099654;
			public const int status_bar_notification_info_overflow = 2131099655;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			public const int MyTabs = 2131165198;
			public const int TextAppearance_Compat_Notification = 2131165190;
			public const int TextAppearance_Compat_Notification_Info = 2131165191;
			public const int TextAppearance_Compat_Notification_Info_Media = 2131165185;
			public const int TextAppearance_Compat_Notification_Line2 = 2131165196;
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131165189;
			public const int TextAppearance_Compat_Notification_Media = 2131165186;
			public const int TextAppearance_Compat_Notification_Time = 2131165192;
			public const int TextAppearance_Compat_Notification_Time_Media = 2131165187;
			public const int TextAppearance_Compat_Notification_Title = 2131165193;
			public const int TextAppearance_Compat_Notification_Title_Media = 2131165188;
			public const int Theme_Custom = 2131165197;
			public const int Theme_IAPTheme = 2131165184;
			public const int Widget_Compat_NotificationActionContainer = 2131165194;
			public const int Widget_Compat_NotificationActionText = 2131165195;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			public const int AdsAttrs_adSize = 0;
			public const int AdsAttrs_adSizes = 1;
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] FontFamily = new int[] {
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976};
			
			public const int FontFamily_fontProviderAuthority = 0;
			public const int FontFamily_fontProviderCerts = 3;
			public const int FontFamily_fontProviderFetchStrategy = 4;
			public const int FontFamily_fontProviderFetchTimeout = 5;
			public const int FontFamily_fontProviderPackage = 1;
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont = new int[] {
					2130771977,
					2130771978,
					2130771979};
			
			public const int FontFamilyFont_font = 1;
			public const int FontFamilyFont_fontStyle = 0;
			public const int FontFamilyFont_fontWeight = 2;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
