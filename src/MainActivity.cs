/*
 * Runs the launcher screen of a Lotto app and fills it with the latest Lotto and 10eLotto draw.
 * The draw comes from a server on a background thread, and the code falls back to a locally saved
 * copy when the request or the parsing fails. Startup goes OnCreate → permesso → operazioni, and
 * operazioni then works on a worker thread: it creates the folders, copies the yearly archive
 * files to external storage and finally calls remoto. Only remoto's UI callbacks reveal the tabs
 * and the banner. Parsed draws reach the labels through numero1..numero11 and are also kept in
 * public statics and GLOBALI. Static flags such as caricamento_ok, controllo_vincite_ok,
 * aggiornamento and sta_attiva_ carry state between the worker threads, the UI callbacks and later
 * resumes.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Runtime;
using Android;
using System.IO;
using System.Net;
using System;
using System.Threading;
using sistemi_lite_free.classi;
using Android.Views;
using Android.Gms.Ads;
using System.Collections.Generic;
using Android.Graphics;
using Newtonsoft.Json.Linq;
using sistemi_lite_free.componenti;
using Android.Content;
using Android.Net;
using Android.Util;
using sistemi_lite_free.statistica;
using Android.Graphics.Drawables;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace sistemi_lite_free {
    /// <summary>
    /// Declared as the launcher. Orientation, keyboard and screen-size changes are listed in
    /// ConfigurationChanges, so Android does not recreate the activity on rotation. Worker threads
    /// started here therefore keep posting to the same views, and OnCreate does not run a second
    /// time.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, Icon = "@mipmap/logo_sistemi_free", Theme = "@style/Theme.Custom", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MainActivity : Activity {
        /// <summary>
        /// Payload version this build understands. dividi_da_mio_sito returns 1 when the first '@'
        /// field of the server payload holds a different number. remoto then shows the update
        /// message instead of the data.
        /// </summary>
        private int versione_web = 1;
        /// <summary>
        /// Compared with the first field of the statistics payload in leggi_statistiche. A mismatch
        /// returns 1, and the statistics content stays hidden behind the load button.
        /// </summary>
        private int versione_statistiche = 1;
        /// <summary>
        /// Labels for the last Lotto draw. For each of the eleven rows, estN shows the row's first
        /// field and numN1..numN5 show its five numbers. Only numero1..numero11 write them.
        /// </summary>
        private TextView concorso, data, est1, num11, num12, num13, num14, num15, est2, num21, num22, num23, num24, num25;
        private TextView est3, num31, num32, num33, num34, num35, est4, num41, num42, num43, num44, num45, est5, num51, num52, num53, num54, num55;
        private TextView est6, num61, num62, num63, num64, num65, est7, num71, num72, num73, num74, num75, est8, num81, num82, num83, num84, num85;
        private TextView est9, num91, num92, num93, num94, num95, est10, num101, num102, num103, num104, num105, est11, num111, num112, num113, num114, num115;
        /// <summary>
        /// schede stays hidden until remoto finishes or falls back. liner_vis_main1 is the Home
        /// content that nascondi_grafica and visualizza_grafica switch off and on.
        /// </summary>
        private TabHost schede; private LinearLayout liner_vis_main1;
        private ListView lista_sistemi;
        private TextView valnevel_facebook, Versione_pro;
        private Button carica_numeri, carica_progetto, archivio, pro, aggiorna_info;
        /// <summary>
        /// Entries shown in the Sist tab. Lista_sistemi_ItemClick switches on the tapped entry's
        /// testo, so every text here must match a case label there exactly.
        /// </summary>
        private List<Class_lista_custom_documenti> list_sistemi = new List<Class_lista_custom_documenti>();
        private Android.Gms.Ads.AdView _bannerad1;

        /// <summary>
        /// Twenty-one labels for the 10eLotto draw. Indexes 0 to 19 come from dieci_1..dieci_20 and
        /// index 20 from the voce view. This matches the 21 values parsed in dividi_da_mio_sito and
        /// the 21 lines read back in leggi_offline.
        /// </summary>
        private TextView[] dieci_lotto;
        private TextView concorso_dieci, data_dieci;
        /// <summary>
        /// Five labels animated by progesso_generatore and then set to the final distinct draw.
        /// </summary>
        private TextView[] generatore_numeri = new TextView[5];

        /// <summary>
        /// Latest Lotto draw kept in public statics, so it can be read without an instance of this
        /// activity. Only dividi_da_mio_sito sets these, after a server load; the offline path
        /// leaves them at their last values.
        /// </summary>
        public static string est_data_concorso = "", est_numero_concorso = "";
        /// <summary>
        /// Five numbers per Lotto row from the latest server payload. dividi_da_mio_sito rebuilds
        /// each array from ruo, leaving out the row's first field.
        /// </summary>
        public static string[] est_bari = new string[5], est_cagliari = new string[5], est_firenze = new string[5], est_genova = new string[5],
                                est_milano = new string[5], est_napoli = new string[5], est_palermo = new string[5], est_roma = new string[5],
                                est_torino = new string[5], est_venezia = new string[5], est_nazionale = new string[5];
        /// <summary>
        /// Date and concorso of the last 10eLotto draw, set together with est_dieci_e_lotto in
        /// dividi_da_mio_sito.
        /// </summary>
        public static string est_data_concorso10 = "", est_numero_concorso10 = "";
        /// <summary>
        /// Holds the 21 10eLotto values in payload order. dividi_da_mio_sito replaces the whole
        /// array, so readers that keep the old reference keep the old draw.
        /// </summary>
        public static string[] est_dieci_e_lotto = new string[21];

        /// <summary>
        /// Set to true on the UI thread only after a server payload has been parsed and written to
        /// the offline file. From then on Aggiorna_info_Click shows a toast instead of fetching
        /// again.
        /// </summary>
        private static bool aggiornamento = false;

        private TextView No_versione;

        /// <summary>
        /// Folder in the app's Personal directory, which needs no storage permission. crea_cartelle
        /// creates it, and file_offline and file_tempo_aggiornamento are kept inside it.
        /// </summary>
        public static string cartella_sistemi = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "sistemi");
        /// <summary>
        /// Line-based snapshot of the last parsed draw. scrivi_offline writes it and leggi_offline
        /// reads it back when the server cannot be reached or its payload fails to parse.
        /// </summary>
        public static string file_offline = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "sistemi/off.i");
        /// <summary>
        /// Holds one timestamp from Class_tempo. scrivi_file_permesso_aggiornamento writes it and
        /// permesso_aggiornamento compares it with the current time.
        /// </summary>
        public static string file_tempo_aggiornamento = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "sistemi/temp.i");

        /// <summary>
        /// Folders on external storage. Reaching them needs the read and write permissions that
        /// permesso requests, and crea_cartelle creates them before the archive copy starts.
        /// </summary>
        public static readonly string percorso_cartella_sistemi = Android.OS.Environment.ExternalStorageDirectory + "/sistemi";
        public static readonly string percorso_cartella_progetti = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/projects";
        public static readonly string percorso_cartella_archivio = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/archivio";

        public static readonly string percorso_file_imp_stampante_lotto_singolo = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/imp1.imp";
        /// <summary>
        /// Created empty by crea_cartelle if it is missing.
        /// </summary>
        public static readonly string percorso_file_errori = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/err.txt";

        /// <summary>
        /// Ad unit identifier handed to AdWrapper_banner.ConstructStandardBanner in OnCreate.
        /// </summary>
        public static string banner_pub = "BANNER_AD_UNIT_ID_PLACEHOLDER";
        public static string inter_pub = "INTERSTITIAL_AD_UNIT_ID_PLACEHOLDER";

        private LinearLayout line_pub, linear_sblocca, linear_generatore;
        private ListView lista_salvataggi;
        private TextView lista_salavataggi_offline;
        private ImageButton avanti, indietro, elimina;
        private TextView salvataggi_di;
        /// <summary>
        /// inizio and fine bound the current page as the half-open file index range [inizio, fine).
        /// numero_massimo_salvataggi is the page count, and carica_salvataggi recomputes it from
        /// the folder on every call.
        /// </summary>
        private int inizio, fine, numero_massimo_salvataggi;
        /// <summary>
        /// Backing field for numero_salvataggi. Other code writes it only through the property, so
        /// the setter's clamping always applies.
        /// </summary>
        private int numero_salvataggi_interni;
        /// <summary>
        /// Zero-based index of the saved-projects page. Writing the page count itself steps back to
        /// the last page and also lowers numero_massimo_salvataggi by one, and writing -1 stores 0.
        /// Example: with 3 pages and the index at 2, Avanti writes 3. The setter stores 2 and sets
        /// the max to 2, and carica_salvataggi then recomputes the max as 3. Any other value is
        /// stored unchecked, and carica_salvataggi still steps down when it exceeds the page count.
        /// </summary>
        private int numero_salvataggi
        {
            get
            {
                return numero_salvataggi_interni;
            }
            set
            {
                if (value == numero_massimo_salvataggi)
                {
                    numero_massimo_salvataggi = (value - 1);
                    numero_salvataggi_interni = (value - 1);
                    return;
                }
                if (value == -1)
                {
                    numero_salvataggi = 0;
                    numero_salvataggi_interni = 0;
                    return;
                }
                numero_salvataggi_interni = value;
            }
        }

        /// <summary>
        /// Delete mode, armed by Elimina_Click. While it is true, tapping a saved project asks to
        /// delete it instead of opening it. Both dialog buttons set it back to false and restore
        /// the red icon.
        /// </summary>
        private bool eliminazione_richiesta = false;

        /// <summary>
        /// Gates the random-number generator. Within this class it is only ever set to false.
        /// create_main1 and resume_main1 show the generator when they read true.
        /// </summary>
        public static bool sblocco_generatore_numeri = false;
        /// <summary>
        /// True once draw data is on screen, whether from the server or from the offline file.
        /// carica_salvataggi runs the win checks and hides the offline notice only while it is set.
        /// </summary>
        public static bool caricamento_ok = false;
        /// <summary>
        /// Guard that makes a second Genera tap return at once while an animation runs. It is
        /// volatile because each tap starts its own worker thread that reads and writes it.
        /// </summary>
        private volatile bool gen_attivo = false;

        private Button genera_combinazione;
        /// <summary>
        /// Pool of the values 1 to 90, refilled at the start of each progesso_generatore run.
        /// random_1_numero samples it with replacement.
        /// </summary>
        private int[] numeri_90 = new int[90];
        private readonly System.Random random = new System.Random();
        /// <summary>
        /// Serialises access to random. System.Random is not thread-safe, and here it is used both
        /// on the UI thread, inside the animation lambdas, and on the generator worker thread.
        /// </summary>
        private readonly object syncLock = new object();


        /// <summary>
        /// Static because the static sta_attiva setter changes its visibility.
        /// </summary>
        private static Button agg_statistiche;
        private static LinearLayout linear_statistiche;
        private Button button_ritardi, button_frequenze_17, button_frequenze_3_anni, button_frequenze_assolute, button_frequenze_ambi_frequenti,
                       button_frequenze_terno_frequenti, button_frequenze_quaterna_frequenti, button_frequenze_ambi_ritardatari,
                       button_frequenze_ambate_ritardari;

        /// <summary>
        /// Set by dividi_da_mio_sito once the Lotto section has parsed. resume_main5 reloads the
        /// saved projects on resume only after that. The offline fallback does not set it.
        /// </summary>
        private static bool controllo_vincite_ok = false;
        private static bool sta_attiva_ = false;
        /// <summary>
        /// Write-only switch for the statistics tab. true shows linear_statistiche and hides the
        /// load button, and false does the reverse. Each change is posted through
        /// act.RunOnUiThread, so worker threads may set it. Other code reads the backing field
        /// sta_attiva_ directly.
        /// </summary>
        private static bool sta_attiva {
            set {
                sta_attiva_ = value;
                if (sta_attiva_)
                {
                    act.RunOnUiThread(() => { linear_statistiche.Visibility = ViewStates.Visible; });
                    act.RunOnUiThread(() => { agg_statistiche.Visibility = ViewStates.Gone; });
                }
                else
                {
                    act.RunOnUiThread(() => { linear_statistiche.Visibility = ViewStates.Gone; });
                    act.RunOnUiThread(() => { agg_statistiche.Visibility = ViewStates.Visible; });
                }
            }
        }
        /// <summary>
        /// Parsed statistics, shared as a public static. leggi_statistiche replaces it at the start
        /// of each load, and the catch in Agg_statistiche_Click replaces it with an empty one when
        /// parsing throws.
        /// </summary>
        public static statistica.struttura_statistiche Stattistiche_stru = new statistica.struttura_statistiche();

        /// <summary>
        /// Most recently created instance of this activity, set in OnCreate. The static sta_attiva
        /// setter and the statistics toasts post to the UI thread through it.
        /// </summary>
        private static Activity act;
        private TextView testo_errore;

        /// <summary>
        /// Builds the whole UI in a hidden state and then starts loading through permesso. The
        /// tabs, banner and Home content stay hidden until remoto reveals them.
        /// </summary>
        protected override void OnCreate(Bundle bundle) {
            // Started first, so analytics and crash reporting are active for the rest of setup.
            AppCenter.Start("APP_CENTER_SECRET_PLACEHOLDER",
                  typeof(Analytics), typeof(Crashes));

            // Android accepts window features only before content is set, so this call has to stay
            // ahead of SetContentView.
            RequestWindowFeature(WindowFeatures.NoTitle);

            base.OnCreate(bundle);
            // Must be assigned before create_main2, because create_main2 sets sta_attiva, and its
            // setter posts through act.
            act = this;
            SetContentView(Resource.Layout.Main);

            testo_caricamento = FindViewById<TextView>(Resource.Id.testo_caricamento);

            line_pub = FindViewById<LinearLayout>(Resource.Id.linear_pub);
            schede = FindViewById<TabHost>(Resource.Id.tabHost1);
            // Only the loading text is visible at first. The tabs and the banner strip stay hidden
            // until remoto finishes or falls back.
            schede.Visibility = ViewStates.Gone;

            line_pub.Visibility = ViewStates.Gone;

            testo_caricamento.Visibility = ViewStates.Visible;
            // A TabHost found by id has to be set up before tabs are added to it. The five tabs
            // then take existing layouts from Main as their content.
            schede.Setup();
            CreateTab(Resource.Id.linear_main1, "Home", "Home", Resource.Drawable.main1);
            CreateTab(Resource.Id.linear_main2, "Stat", "Stat", Resource.Drawable.main2);
            CreateTab(Resource.Id.linear_main3, "Sist", "Sist", Resource.Drawable.main3);
            CreateTab(Resource.Id.linear_main5, "Sav", "Sav", Resource.Drawable.main5);
            CreateTab(Resource.Id.linear_main4, "Ope", "Ope", Resource.Drawable.main4);

            No_versione = FindViewById<TextView>(Resource.Id.No_Versione);
            No_versione.Text = "Aggiorna l'app la versione attuale non è compatibile con l'aggiornamento delle informazioni";
            No_versione.Visibility = ViewStates.Gone;

            //banner

            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, Android.Gms.Ads.AdSize.SmartBanner, banner_pub);
            // The banner is built once and added to line_pub, which stays hidden until remoto
            // shows it.
            AdWrapper_banner.CustomBuild(_bannerad1);
            line_pub.AddView(_bannerad1);


            //fine banner

            liner_vis_main1 = FindViewById<LinearLayout>(Resource.Id.linear_vis_main1);

            // Each create_main method binds its tab's views and handlers. They run before loading
            // starts, so the labels exist when the worker thread posts text to them.
            create_main1();
            create_main2();
            create_main3();
            create_main4();
            create_main5();


            // Hides the Home content until draw data arrives or the load falls back.
            nascondi_grafica();

            // Loading starts only after the storage permissions are settled, because the folders
            // and the archive live on external storage.
            permesso();
        }
        /// <summary>
        /// On versions before Android 6 there is no runtime check, so operazioni runs at once. On
        /// later versions both read and write must already be granted. Otherwise a request with
        /// code RICHIESTA_PERMESSI is made, and OnRequestPermissionsResult carries on from there.
        /// </summary>
        private void permesso() {
            if (Build.VERSION.SdkInt < BuildVersionCodes.M) {
                operazioni();
            } else if (this.CheckSelfPermission(Manifest.Permission.ReadExternalStorage) == Android.Content.PM.Permission.Granted
                    && this.CheckSelfPermission(Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted) {
                operazioni();
            } else {
                String[] permissions = { Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage };
                ActivityCompat.RequestPermissions(this, permissions, RICHIESTA_PERMESSI);
            }
        }
        const int RICHIESTA_PERMESSI = 200;
        public override void OnRequestPermissionsResult(int requestCode,
            string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults) {
            if (requestCode == RICHIESTA_PERMESSI) {
                // grantResults follows the order of the permissions array requested in permesso:
                // index 0 is read and index 1 is write. An interrupted request gives empty arrays.
                bool ok1 = grantResults.Length == 2 && grantResults[0] == Android.Content.PM.Permission.Granted;
                bool ok2 = grantResults.Length == 2 && grantResults[1] == Android.Content.PM.Permission.Granted;
                // If either permission is refused, operazioni never runs. Since only remoto
                // reveals the tabs, the user sees just the message below.
                if (ok1 && ok2) {
                    operazioni();
                } else {
                    testo_caricamento.Text = "Senza le autorizzazioni non posso avviare l' app, reavvia l' app";
                }
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Runs the startup I/O off the UI thread in a fixed order. The folders come first because
        /// the archive copy and the error file need them. The error check is posted to the UI
        /// thread because it changes view visibility. The archive copy follows, and remoto comes
        /// last, so a slow archive download delays the first display.
        /// </summary>
        private void operazioni() {
            Thread th = new Thread(() => {
                crea_cartelle();
                RunOnUiThread(() => resume_errori());
                scrivi_archivio_nella_cartella();
                remoto();
            });
            th.Start();
        }

        /// <summary>
        /// Also runs right after OnCreate, while the worker thread may still be loading. For that
        /// reason each resume_main method first checks its own flag or view before acting.
        /// </summary>
        protected override void OnResume() {
            if (_bannerad1!=null) {
                _bannerad1.Resume();
            }
            base.OnResume();
            System.GC.Collect();
            resume_main1();
            resume_main2();
            resume_main5();
        }

        private TextView testo_caricamento;

        /// <summary>
        /// Pauses the banner while the activity is in the background. OnResume resumes it.
        /// </summary>
        protected override void OnPause() {
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto
            if (_bannerad1 != null) {
                _bannerad1.Pause();
            }
#pragma warning restore CS0618 // Il tipo o il membro è obsoleto
            base.OnPause();
        }
        /// <summary>
        /// Adds one tab whose indicator is only the drawable, with empty text. Its content is the
        /// layout with the given id that already sits in Main.
        /// </summary>
        private void CreateTab(int linear, string tag, string label, int drawableId) {
            var tab = schede.NewTabSpec(tag);
            Drawable d = Resources.GetDrawable(drawableId);
            tab.SetIndicator("", d);
            tab.SetContent(linear);
            schede.AddTab(tab);
        }
        #region main1
        /// <summary>
        /// Binds the Home tab views. The est/num labels and dieci_lotto have to be bound here
        /// before loading begins, because numero1..numero11 and the 10eLotto updates post text to
        /// them from the worker thread.
        /// </summary>
        private void create_main1() {
            concorso = FindViewById<TextView>(Resource.Id.concorso_raduota);
            data = FindViewById<TextView>(Resource.Id.data_raduota);


            est1 = FindViewById<TextView>(Resource.Id.est1);
            est2 = FindViewById<TextView>(Resource.Id.est2);
            est3 = FindViewById<TextView>(Resource.Id.est3);
            est4 = FindViewById<TextView>(Resource.Id.est4);
            est5 = FindViewById<TextView>(Resource.Id.est5);
            est6 = FindViewById<TextView>(Resource.Id.est6);
            est7 = FindViewById<TextView>(Resource.Id.est7);
            est8 = FindViewById<TextView>(Resource.Id.est8);
            est9 = FindViewById<TextView>(Resource.Id.est9);
            est10 = FindViewById<TextView>(Resource.Id.est10);
            est11 = FindViewById<TextView>(Resource.Id.est11);

            num11 = FindViewById<TextView>(Resource.Id.num11);
            num12 = FindViewById<TextView>(Resource.Id.num12);
            num13 = FindViewById<TextView>(Resource.Id.num13);
            num14 = FindViewById<TextView>(Resource.Id.num14);
            num15 = FindViewById<TextView>(Resource.Id.num15);

            num21 = FindViewById<TextView>(Resource.Id.num21);
            num22 = FindViewById<TextView>(Resource.Id.num22);
            num23 = FindViewById<TextView>(Resource.Id.num23);
            num24 = FindViewById<TextView>(Resource.Id.num24);
            num25 = FindViewById<TextView>(Resource.Id.num25);

            num31 = FindViewById<TextView>(Resource.Id.num31);
            num32 = FindViewById<TextView>(Resource.Id.num32);
            num33 = FindViewById<TextView>(Resource.Id.num33);
            num34 = FindViewById<TextView>(Resource.Id.num34);
            num35 = FindViewById<TextView>(Resource.Id.num35);

            num41 = FindViewById<TextView>(Resource.Id.num41);
            num42 = FindViewById<TextView>(Resource.Id.num42);
            num43 = FindViewById<TextView>(Resource.Id.num43);
            num44 = FindViewById<TextView>(Resource.Id.num44);
            num45 = FindViewById<TextView>(Resource.Id.num45);

            num51 = FindViewById<TextView>(Resource.Id.num51);
            num52 = FindViewById<TextView>(Resource.Id.num52);
            num53 = FindViewById<TextView>(Resource.Id.num53);
            num54 = FindViewById<TextView>(Resource.Id.num54);
            num55 = FindViewById<TextView>(Resource.Id.num55);

            num61 = FindViewById<TextView>(Resource.Id.num61);
            num62 = FindViewById<TextView>(Resource.Id.num62);
            num63 = FindViewById<TextView>(Resource.Id.num63);
            num64 = FindViewById<TextView>(Resource.Id.num64);
            num65 = FindViewById<TextView>(Resource.Id.num65);

            num71 = FindViewById<TextView>(Resource.Id.num71);
            num72 = FindViewById<TextView>(Resource.Id.num72);
            num73 = FindViewById<TextView>(Resource.Id.num73);
            num74 = FindViewById<TextView>(Resource.Id.num74);
            num75 = FindViewById<TextView>(Resource.Id.num75);

            num81 = FindViewById<TextView>(Resource.Id.num81);
            num82 = FindViewById<TextView>(Resource.Id.num82);
            num83 = FindViewById<TextView>(Resource.Id.num83);
            num84 = FindViewById<TextView>(Resource.Id.num84);
            num85 = FindViewById<TextView>(Resource.Id.num85);

            num91 = FindViewById<TextView>(Resource.Id.num91);
            num92 = FindViewById<TextView>(Resource.Id.num92);
            num93 = FindViewById<TextView>(Resource.Id.num93);
            num94 = FindViewById<TextView>(Resource.Id.num94);
            num95 = FindViewById<TextView>(Resource.Id.num95);

            num101 = FindViewById<TextView>(Resource.Id.num101);
            num102 = FindViewById<TextView>(Resource.Id.num102);
            num103 = FindViewById<TextView>(Resource.Id.num103);
            num104 = FindViewById<TextView>(Resource.Id.num104);
            num105 = FindViewById<TextView>(Resource.Id.num105);

            num111 = FindViewById<TextView>(Resource.Id.num111);
            num112 = FindViewById<TextView>(Resource.Id.num112);
            num113 = FindViewById<TextView>(Resource.Id.num113);
            num114 = FindViewById<TextView>(Resource.Id.num114);
            num115 = FindViewById<TextView>(Resource.Id.num115);

            //10e lotto
            data_dieci = FindViewById<TextView>(Resource.Id.data_dieci);
            concorso_dieci = FindViewById<TextView>(Resource.Id.concorso_dieci);

            // Twenty-one slots: the first twenty are the drawn numbers, and the last one is the
            // voce label that receives the 21st payload value.
            dieci_lotto = new TextView[21];
            dieci_lotto[0] = FindViewById<TextView>(Resource.Id.dieci_1);
            dieci_lotto[1] = FindViewById<TextView>(Resource.Id.dieci_2);
            dieci_lotto[2] = FindViewById<TextView>(Resource.Id.dieci_3);
            dieci_lotto[3] = FindViewById<TextView>(Resource.Id.dieci_4);
            dieci_lotto[4] = FindViewById<TextView>(Resource.Id.dieci_5);
            dieci_lotto[5] = FindViewById<TextView>(Resource.Id.dieci_6);
            dieci_lotto[6] = FindViewById<TextView>(Resource.Id.dieci_7);
            dieci_lotto[7] = FindViewById<TextView>(Resource.Id.dieci_8);
            dieci_lotto[8] = FindViewById<TextView>(Resource.Id.dieci_9);
            dieci_lotto[9] = FindViewById<TextView>(Resource.Id.dieci_10);
            dieci_lotto[10] = FindViewById<TextView>(Resource.Id.dieci_11);
            dieci_lotto[11] = FindViewById<TextView>(Resource.Id.dieci_12);
            dieci_lotto[12] = FindViewById<TextView>(Resource.Id.dieci_13);
            dieci_lotto[13] = FindViewById<TextView>(Resource.Id.dieci_14);
            dieci_lotto[14] = FindViewById<TextView>(Resource.Id.dieci_15);
            dieci_lotto[15] = FindViewById<TextView>(Resource.Id.dieci_16);
            dieci_lotto[16] = FindViewById<TextView>(Resource.Id.dieci_17);
            dieci_lotto[17] = FindViewById<TextView>(Resource.Id.dieci_18);
            dieci_lotto[18] = FindViewById<TextView>(Resource.Id.dieci_19);
            dieci_lotto[19] = FindViewById<TextView>(Resource.Id.dieci_20);
            dieci_lotto[20] = FindViewById<TextView>(Resource.Id.voce);

            //fine 10e lotto

            Button sup = FindViewById<Button>(Resource.Id.supporto);
            sup.Click += Supporto_Click;

            valnevel_facebook = FindViewById<TextView>(Resource.Id.valnevel_facebook);
            valnevel_facebook.Click += Valnevel_facebook_Click;

            aggiorna_info = FindViewById<Button>(Resource.Id.button_aggiorna_info);
            aggiorna_info.Click += Aggiorna_info_Click;

            generatore_numeri[0] = FindViewById<TextView>(Resource.Id.gen_num_1);
            generatore_numeri[1] = FindViewById<TextView>(Resource.Id.gen_num_2);
            generatore_numeri[2] = FindViewById<TextView>(Resource.Id.gen_num_3);
            generatore_numeri[3] = FindViewById<TextView>(Resource.Id.gen_num_4);
            generatore_numeri[4] = FindViewById<TextView>(Resource.Id.gen_num_5);

            // Link that offers to unlock the generator through Activity_pubblicita.
            TextView SBLOCCA_immediatamente = FindViewById<TextView>(Resource.Id.link_immediatamente);
            SBLOCCA_immediatamente.Click += Sblocca_gen_imm_Click;

            linear_generatore = FindViewById<LinearLayout>(Resource.Id.linear_generatore);
            linear_sblocca = FindViewById<LinearLayout>(Resource.Id.linear_video);
            // Sets the starting state of the generator area from the static flag. The unlock link
            // is shown only while the generator is locked.
            if (sblocco_generatore_numeri) {
                linear_generatore.Visibility = ViewStates.Visible;
                SBLOCCA_immediatamente.Visibility = ViewStates.Gone;
            } else {
                linear_generatore.Visibility = ViewStates.Gone;
                SBLOCCA_immediatamente.Visibility = ViewStates.Visible;
            }
            genera_combinazione = FindViewById<Button>(Resource.Id.button_genera_comb);
            genera_combinazione.Click += Genera_numeri_Click;

            // Hidden until resume_errori finds a stored error. Tapping it sends the error through
            // Class_errori.
            testo_errore = FindViewById<TextView>(Resource.Id.testo_errore);
            testo_errore.Click += Testo_errore_Click;
            testo_errore.Visibility = ViewStates.Gone;

            Versione_pro = FindViewById<TextView>(Resource.Id.versione_pro);
            Versione_pro.Click += Versione_pro_Click;

        }
        /// <summary>
        /// Opens the store page of the PRO app through an ACTION_VIEW intent.
        /// </summary>
        private void Versione_pro_Click(object sender, EventArgs e) {
            this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_pro.sistemi_pro")));
        }
        /// <summary>
        /// Reapplies the unlock when the user returns to this screen, for example after
        /// Activity_pubblicita. The flag is public static and can change while another activity is
        /// in front.
        /// </summary>
        private void resume_main1() {
            if (sblocco_generatore_numeri) {
                if (linear_generatore != null) {
                    linear_generatore.Visibility = ViewStates.Visible;
                    linear_sblocca.Visibility = ViewStates.Gone;
                }
            }
        }
        /// <summary>
        /// Opens the linked page through an ACTION_VIEW intent, in whatever app handles that link.
        /// </summary>
        private void Valnevel_facebook_Click(object sender, EventArgs e) {
            var uri = Android.Net.Uri.Parse("https://www.facebook.com/Valnevel-software/");
            var intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);
        }
        /// <summary>
        /// Opens Activity_pubblicita with no extra data.
        /// </summary>
        private void Supporto_Click(object sender, EventArgs e) {
            StartActivity(typeof(Activity_pubblicita));
        }
        #endregion

        #region main_2

        /// <summary>
        /// Wires the Stat tab. Each button sets a static selector on its target activity before
        /// starting it.
        /// </summary>
        private void create_main2() {
            agg_statistiche = FindViewById<Button>(Resource.Id.button_carica_statistiche);
            agg_statistiche.Click += Agg_statistiche_Click;

            button_frequenze_17 = FindViewById<Button>(Resource.Id.button_type_freq_17);
            button_frequenze_3_anni = FindViewById<Button>(Resource.Id.button_type_freq_3_anni);
            button_frequenze_assolute = FindViewById<Button>(Resource.Id.button_type_freq_assoluta);
            button_frequenze_ambi_frequenti = FindViewById<Button>(Resource.Id.button_type_freq_ambi);
            button_frequenze_ambi_ritardatari = FindViewById<Button>(Resource.Id.button_type_freq_ambi_ritardatari);
            button_frequenze_quaterna_frequenti = FindViewById<Button>(Resource.Id.button_type_freq_quaterna);
            button_frequenze_terno_frequenti = FindViewById<Button>(Resource.Id.button_type_freq_terne);
            button_frequenze_ambate_ritardari = FindViewById<Button>(Resource.Id.button_type_freq_ambate);
            button_ritardi = FindViewById<Button>(Resource.Id.button_type_freq_ritardi);
            linear_statistiche = FindViewById<LinearLayout>(Resource.Id.linear_statistiche);

            button_frequenze_17.Click += Button_frequenze_17_Click;
            button_frequenze_3_anni.Click += Button_frequenze_3_anni_Click;
            button_frequenze_assolute.Click += Button_frequenze_assolute_Click;
            button_ritardi.Click += Button_ritardi_Click;
            button_frequenze_terno_frequenti.Click += Button_frequenze_terno_frequenti_Click;
            button_frequenze_quaterna_frequenti.Click += Button_frequenze_quaterna_frequenti_Click;
            button_frequenze_ambi_frequenti.Click += Button_frequenze_ambi_frequenti_Click;
            button_frequenze_ambi_ritardatari.Click += Button_frequenze_ambi_ritardatari_Click;
            button_frequenze_ambate_ritardari.Click += Button_frequenze_ambate_ritardari_Click;
            // Posts the starting state: linear_statistiche hidden and the load button visible
            // until a load succeeds.
            sta_attiva = false;
        }
        /// <summary>
        /// Assigning the backing value back through the setter posts the matching visibility again
        /// after a resume.
        /// </summary>
        private void resume_main2() {
            if (linear_statistiche != null) {
                sta_attiva = sta_attiva_;
            }
        }
        /// <summary>
        /// Loads the statistics on a worker thread behind a modal progress dialog.
        /// leggi_statistiche returns 2 when nothing was downloaded and 1 when the version does not
        /// match. On 0, the parsed structure must also pass controlla_statistiche_nulle. Any
        /// exception thrown during parsing resets Stattistiche_stru to an empty structure. Every
        /// failure hides the statistics, and the dialog is dismissed on the UI thread on every
        /// path.
        /// </summary>
        private void Agg_statistiche_Click(object sender, EventArgs e) {
            ProgressDialog progessd = ProgressDialog.Show(this, "Caricamento...", "Caricamento dati", true);
            new Thread(new ThreadStart(delegate {
                try {
                    switch (leggi_statistiche()) {
                        case 1: //versione statistiche non valida
                            act.RunOnUiThread(() => Android.Widget.Toast.MakeText(act, "Versione statistiche obsoleta aggiorna l'app", Android.Widget.ToastLength.Long).Show());
                            sta_attiva = false;
                            break;
                        case 2: //errore connessione
                            act.RunOnUiThread(() => Android.Widget.Toast.MakeText(act, "Connessione assente", Android.Widget.ToastLength.Long).Show());
                            sta_attiva = false;
                            break;
                        default:
                            if (!controlla_statistiche_nulle()) {
                                act.RunOnUiThread(() => Android.Widget.Toast.MakeText(act, "Errore nella lettura delle statistiche", Android.Widget.ToastLength.Long).Show());
                                sta_attiva = false;
                            } else {
                                sta_attiva = true;
                            }
                            break;
                    }
                } catch (Exception) {
                    Stattistiche_stru = new statistica.struttura_statistiche();
                    act.RunOnUiThread(() => Android.Widget.Toast.MakeText(act, "Errore nella lettura delle statistiche", Android.Widget.ToastLength.Long).Show());
                    sta_attiva = false;
                }
                 
                RunOnUiThread(() => progessd.Dismiss());
            })).Start();

        }
        /// <summary>
        /// Fetches Class_settaggi.link_statistiche with a 9 s overall timeout and a 3 s limit per
        /// read or write. It joins the JSON fields versione and valore with a double '@'. Any
        /// network or JSON error gives an empty string, which leggi_statistiche treats as no
        /// connection.
        /// </summary>
        private string leggi_statistiche_server() {
            try {
#pragma warning disable SYSLIB0014 // Il tipo o il membro è obsoleto
                var request = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_statistiche);
#pragma warning restore SYSLIB0014 // Il tipo o il membro è obsoleto
                request.Method = "GET";
                request.ReadWriteTimeout = 3000;
                request.Timeout = 9000;

                using WebResponse response = request.GetResponse();

                using Stream dataStream = response.GetResponseStream();

                using StreamReader reader = new StreamReader(dataStream);
                // The whole body is read at once and must be a JSON object; anything else throws
                // and ends up in the catch.
                string responseFromServer = reader.ReadToEnd();
                var response1 = JObject.Parse(responseFromServer);
                var versione = Convert.ToString(response1["versione"]);
                var valore = Convert.ToString(response1["valore"]);
                // With versione 1 and valore "A@B" the result is "1@@A@B". Split on '@' this gives
                // "1", "", "A" and "B", which is why leggi_statistiche starts reading data at
                // index 2.
                return versione + "@@" + valore;
            } catch (Exception) {
                return "";
            }
        }
        /// <summary>
        /// Parses the statistics payload into a new Stattistiche_stru. After the version check it
        /// expects data sections at indexes 2 to 10. Four are tables of number:value pairs:
        /// ritardi, frequenze_17, frequenze_3_anni and frequenze_assoluta. ambi_fre, terno_fre and
        /// quaterna_fre are plain ';' lists, ambate_rit is a list of ','-separated rows, and
        /// ambi_rit is another plain list. Fewer sections or a non-numeric version throw, and the
        /// caller catches that.
        /// </summary>
        private int leggi_statistiche() {
            string scaricato = leggi_statistiche_server();
            if (scaricato == String.Empty) {
                return 2;
            }
            Stattistiche_stru = new statistica.struttura_statistiche();
            string[] sezioni = scaricato.Split('@');
            // Convert.ToInt32 throws on a version that is not a number. That escapes to the catch
            // in Agg_statistiche_Click rather than returning 1.
            if (Convert.ToInt32(sezioni[0]) != versione_statistiche) {
                return 1;
            }
            string[] per_ritardi = sezioni[2].Split(';');
            Stattistiche_stru.ritardi = new List<string[]>();
            for (int op = 0; op < per_ritardi.Length; op++) {
                // Each row holds at most ten pairs, stored flat. For "5:12|7:9" temp becomes "5",
                // "12", "7", "9" followed by sixteen nulls. An eleventh pair would write past
                // index 19 and throw.
                string[] temp = new string[20];
                // Rows are separated by ';', pairs by '|', and a number from its value by ':'. A
                // pair without ':' makes parti[1] throw.
                string[] coppie = per_ritardi[op].Split('|');
                int pos = 0;
                for (int ok = 0; ok < coppie.Length; ok++) {
                    string[] parti = coppie[ok].Split(':');
                    temp[pos] = parti[0];
                    pos++;
                    temp[pos] = parti[1];
                    pos++;
                }
                Stattistiche_stru.ritardi.Add(temp);
            }

            // Section 3 has the same row and pair layout as the table above.
            string[] f17 = sezioni[3].Split(';');
            Stattistiche_stru.frequenze_17 = new List<string[]>();
            for (int op = 0; op < f17.Length; op++) {
                string[] temp = new string[20];
                string[] coppie = f17[op].Split('|');
                int pos = 0;
                for (int ok = 0; ok < coppie.Length; ok++) {
                    string[] parti = coppie[ok].Split(':');
                    temp[pos] = parti[0];
                    pos++;
                    temp[pos] = parti[1];
                    pos++;
                }
                Stattistiche_stru.frequenze_17.Add(temp);
            }

            // Section 4 has the same row and pair layout.
            string[] f3an = sezioni[4].Split(';');
            Stattistiche_stru.frequenze_3_anni = new List<string[]>();
            for (int op = 0; op < f3an.Length; op++) {
                string[] temp = new string[20];
                string[] coppie = f3an[op].Split('|');
                int pos = 0;
                for (int ok = 0; ok < coppie.Length; ok++) {
                    string[] parti = coppie[ok].Split(':');
                    temp[pos] = parti[0];
                    pos++;
                    temp[pos] = parti[1];
                    pos++;
                }
                Stattistiche_stru.frequenze_3_anni.Add(temp);
            }

            // Section 5 has the same row and pair layout.
            string[] fass = sezioni[5].Split(';');
            Stattistiche_stru.frequenze_assoluta = new List<string[]>();
            for (int op = 0; op < fass.Length; op++) {
                string[] temp = new string[20];
                string[] coppie = fass[op].Split('|');
                int pos = 0;
                for (int ok = 0; ok < coppie.Length; ok++) {
                    string[] parti = coppie[ok].Split(':');
                    temp[pos] = parti[0];
                    pos++;
                    temp[pos] = parti[1];
                    pos++;
                }
                Stattistiche_stru.frequenze_assoluta.Add(temp);
            }

            // Plain lists are copied entry by entry. Split always yields at least one element, so
            // an empty section still gives a one-element array holding an empty string.
            string[] ambi_fre = sezioni[6].Split(';');
            Stattistiche_stru.ambi_fre = new string[ambi_fre.Length];
            for (int ambi = 0; ambi < ambi_fre.Length; ambi++) {
                Stattistiche_stru.ambi_fre[ambi] = ambi_fre[ambi];
            }
            string[] terno_fre = sezioni[7].Split(';');
            Stattistiche_stru.terno_fre = new string[terno_fre.Length];
            for (int te = 0; te < terno_fre.Length; te++) {
                Stattistiche_stru.terno_fre[te] = terno_fre[te];
            }
            string[] quaterna_fre = sezioni[8].Split(';');
            Stattistiche_stru.quaterna_fre = new string[quaterna_fre.Length];
            for (int quat = 0; quat < quaterna_fre.Length; quat++) {
                Stattistiche_stru.quaterna_fre[quat] = quaterna_fre[quat];
            }
            // Each ';' row is split on ',' and copied as is, so rows may differ in length. poss
            // always equals l here.
            string[] rit_amb = sezioni[9].Split(';');
            Stattistiche_stru.ambate_rit = new List<string[]>();
            for (int te = 0; te < rit_amb.Length; te++) {
                int poss = 0;
                string[] valori = rit_amb[te].Split(',');
                string[] pul = new string[valori.Length];
                for (int l = 0; l < valori.Length; l++) {
                    pul[poss] = valori[l];
                    poss++;
                }
                Stattistiche_stru.ambate_rit.Add(pul);
            }
            // The last section read is index 10; anything after it in the payload is ignored.
            string[] al_ritardari_amb = sezioni[10].Split(';');
            Stattistiche_stru.ambi_rit = new string[al_ritardari_amb.Length];
            for (int te = 0; te < al_ritardari_amb.Length; te++) {
                Stattistiche_stru.ambi_rit[te] = al_ritardari_amb[te];
            }

            return 0;
        }

        /// <summary>
        /// Final check after a parse that returned 0. It returns false if any of the four tables or
        /// ambate_rit is empty, or if any plain array is null. It reads Count without a null check,
        /// which relies on leggi_statistiche having created all five lists before it returned 0.
        /// </summary>
        private bool controlla_statistiche_nulle() {
            if (Stattistiche_stru.ambate_rit.Count == 0) {
                return false;
            }
            if (Stattistiche_stru.ambi_fre == null) {
                return false;
            }
            if (Stattistiche_stru.ambi_rit == null) {
                return false;
            }
            if (Stattistiche_stru.frequenze_17.Count == 0) {
                return false;
            }
            if (Stattistiche_stru.frequenze_3_anni.Count == 0) {
                return false;
            }
            if (Stattistiche_stru.frequenze_assoluta.Count == 0) {
                return false;
            }
            if (Stattistiche_stru.quaterna_fre == null) {
                return false;
            }
            if (Stattistiche_stru.ritardi.Count == 0) {
                return false;
            }
            if (Stattistiche_stru.terno_fre == null) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The combination statistics have no Intent extras. The kind is passed through the static
        /// tipo of Activity_statistiche_combinazioni, set just before the start.
        /// </summary>
        private void Button_frequenze_ambi_ritardatari_Click(object sender, EventArgs e) {
            Activity_statistiche_combinazioni.tipo = Activity_statistiche_combinazioni.tip.ambi_rit;
            StartActivity(typeof(Activity_statistiche_combinazioni));
        }
        private void Button_frequenze_ambi_frequenti_Click(object sender, EventArgs e) {
            Activity_statistiche_combinazioni.tipo = Activity_statistiche_combinazioni.tip.ambo;
            StartActivity(typeof(Activity_statistiche_combinazioni));
        }
        private void Button_frequenze_quaterna_frequenti_Click(object sender, EventArgs e) {
            Activity_statistiche_combinazioni.tipo = Activity_statistiche_combinazioni.tip.quaterna;
            StartActivity(typeof(Activity_statistiche_combinazioni));
        }
        private void Button_frequenze_terno_frequenti_Click(object sender, EventArgs e) {
            Activity_statistiche_combinazioni.tipo = Activity_statistiche_combinazioni.tip.terno;
            StartActivity(typeof(Activity_statistiche_combinazioni));
        }
        /// <summary>
        /// Same pattern for the single-number statistics, passed through the static tipo_statistica
        /// of Activity_visualizza_statistica.
        /// </summary>
        private void Button_ritardi_Click(object sender, EventArgs e) {
            Activity_visualizza_statistica.tipo_statistica = Activity_visualizza_statistica.tip.rit;
            StartActivity(typeof(Activity_visualizza_statistica));
        }

        private void Button_frequenze_assolute_Click(object sender, EventArgs e) {
            Activity_visualizza_statistica.tipo_statistica = Activity_visualizza_statistica.tip.fre_ass;
            StartActivity(typeof(Activity_visualizza_statistica));
        }
        private void Button_frequenze_3_anni_Click(object sender, EventArgs e) {
            Activity_visualizza_statistica.tipo_statistica = Activity_visualizza_statistica.tip.fre_3;
            StartActivity(typeof(Activity_visualizza_statistica));
        }
        private void Button_frequenze_17_Click(object sender, EventArgs e) {
            Activity_visualizza_statistica.tipo_statistica = Activity_visualizza_statistica.tip.fre_17;
            StartActivity(typeof(Activity_visualizza_statistica));
        }
        /// <summary>
        /// This button only shows a toast and opens nothing.
        /// </summary>
        private void Button_frequenze_ambate_ritardari_Click(object sender, EventArgs e) {
            Toast.MakeText(this, "In fase di sviluppo", Android.Widget.ToastLength.Long).Show();
        }
        #endregion
        #region main_3
        /// <summary>
        /// The ItemClick handler is attached before carica_sistemi fills the adapter.
        /// </summary>
        private void create_main3() {
            lista_sistemi = FindViewById<ListView>(Resource.Id.lista_sistemi);
            lista_sistemi.ItemClick += Lista_sistemi_ItemClick;
            carica_sistemi();
        }
        /// <summary>
        /// Builds the twelve entries of the Sist tab. Sizes that have both a fixed and a custom
        /// version share one image. The testo strings are the keys that Lista_sistemi_ItemClick
        /// switches on, so renaming one here needs the matching case changed too.
        /// </summary>
        private void carica_sistemi() {
            list_sistemi = new List<Class_lista_custom_documenti>();
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema15), testo = "Sistema 15 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema15), testo = "Sistema personalizzato 15 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema20), testo = "Sistema 20 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema20), testo = "Sistema personalizzato 20 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema25), testo = "Sistema 25 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema25), testo = "Sistema personalizzato 25 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema30), testo = "Sistema 30 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema30), testo = "Sistema personalizzato 30 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema35), testo = "Sistema personalizzato 35 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema40), testo = "Sistema personalizzato 40 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.sistema45), testo = "Sistema personalizzato 45 numeri" });
            list_sistemi.Add(new Class_lista_custom_documenti { imma = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.ritardatari), testo = "Sistema Statistico" });

            Class_custom_grid_main adapter = new Class_custom_grid_main(this, list_sistemi);
            lista_sistemi.Adapter = adapter;
        }

        /// <summary>
        /// Dispatches on the tapped entry's text. Fixed systems clear their static carica flag
        /// before starting their activity. Custom systems also set NUMERO_COMBINAZIONI and
        /// MASSIMO_COMBINAZIONI first, for example 20 numbers with at most 30. The 40- and
        /// 45-number entries only offer the PRO app, and Sistema Statistico needs statistics loaded
        /// in the Stat tab.
        /// </summary>
        private void Lista_sistemi_ItemClick(object sender, AdapterView.ItemClickEventArgs e) {
            switch (list_sistemi[e.Position].testo) {
                case "Sistema 15 numeri":
                    sistemi.Activity_sistema15.carica = false;
                    base.StartActivity(typeof(sistemi.Activity_sistema15));
                    break;
                case "Sistema 20 numeri":
                    sistemi.Activity_sistema20.carica = false;
                    base.StartActivity(typeof(sistemi.Activity_sistema20));
                    break;
                case "Sistema 25 numeri":
                    sistemi.Activity_sistema25.carica = false;
                    base.StartActivity(typeof(sistemi.Activity_sistema25));
                    break;
                case "Sistema 30 numeri":
                    sistemi.Activity_sistema30.carica = false;
                    base.StartActivity(typeof(sistemi.Activity_sistema30));
                    break;
                // Custom limits, numbers to maximum: 15 to 20, 20 to 30, 25 to 40, 30 to 50 and 35
                // to 50. All of them share Activity_sistema_nuovo and differ only in these
                // statics.
                case "Sistema personalizzato 15 numeri":
                    sistemi.Activity_sistema_nuovo.carica = false;
                    sistemi.Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 15;
                    sistemi.Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 20;
                    base.StartActivity(typeof(sistemi.Activity_sistema_nuovo));
                    break;
                case "Sistema personalizzato 20 numeri":
                    sistemi.Activity_sistema_nuovo.carica = false;
                    sistemi.Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 20;
                    sistemi.Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 30;
                    base.StartActivity(typeof(sistemi.Activity_sistema_nuovo));
                    break;
                case "Sistema personalizzato 25 numeri":
                    sistemi.Activity_sistema_nuovo.carica = false;
                    sistemi.Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 25;
                    sistemi.Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 40;
                    base.StartActivity(typeof(sistemi.Activity_sistema_nuovo));
                    break;
                case "Sistema personalizzato 30 numeri":
                    sistemi.Activity_sistema_nuovo.carica = false;
                    sistemi.Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 30;
                    sistemi.Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    base.StartActivity(typeof(sistemi.Activity_sistema_nuovo));
                    break;
                case "Sistema personalizzato 35 numeri":
                    sistemi.Activity_sistema_nuovo.carica = false;
                    sistemi.Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 35;
                    sistemi.Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    base.StartActivity(typeof(sistemi.Activity_sistema_nuovo));
                    break;
                case "Sistema personalizzato 40 numeri":
                    // Offer dialog. SI opens the PRO app's store page, and NO just closes the
                    // dialog.
                    var alerBack = new AlertDialog.Builder(new ContextThemeWrapper(this, Android.Resource.Style.ThemeDialog));

                    alerBack.SetTitle("Seleziona");
                    alerBack.SetMessage("Per usare questo Sistema devi passare alla versione PRO vuoi acquistarla?");


                    alerBack.SetPositiveButton("SI", (senderAlert, args) => {
                        this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_pro.sistemi_pro")));
                    });

                    alerBack.SetNegativeButton("NO", (senderAlert, args) => {
                    });

                    Dialog infori = alerBack.Create();
                    infori.Show();
                    break;
                case "Sistema personalizzato 45 numeri":
                    var alerBack2 = new AlertDialog.Builder(new ContextThemeWrapper(this, Android.Resource.Style.ThemeDialog));

                    alerBack2.SetTitle("Seleziona");
                    alerBack2.SetMessage("Per usare questo Sistema devi passare alla versione PRO vuoi acquistarla?");


                    alerBack2.SetPositiveButton("SI", (senderAlert, args) => {
                        this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_pro.sistemi_pro")));
                    });

                    alerBack2.SetNegativeButton("NO", (senderAlert, args) => {
                    });

                    Dialog infori1 = alerBack2.Create();
                    infori1.Show();
                    break;
                // Opens Activity_sistema_ritardatari, which reads the statistics loaded in the
                // Stat tab.
                case "Sistema Statistico":
                    // sta_attiva_ becomes true only after a load has passed
                    // controlla_statistiche_nulle.
                    if (!sta_attiva_) {
                        Toast.MakeText(this, "Carica le statistiche per accedere a questo servizio", Android.Widget.ToastLength.Long).Show();
                        return;
                    }
                    StartActivity(typeof(sistemi.Activity_sistema_ritardatari));
                    break;
            }

        }

        #endregion
        #region main_4
        /// <summary>
        /// Wires the Ope tab buttons.
        /// </summary>
        private void create_main4() {
            carica_numeri = FindViewById<Button>(Resource.Id.button_carica_numeri);
            carica_progetto = FindViewById<Button>(Resource.Id.button_carica_progetto);
            archivio = FindViewById<Button>(Resource.Id.button_archivio);
            pro = FindViewById<Button>(Resource.Id.button_scarica_pro);
            pro.Click += Pro_Click;
            carica_numeri.Click += Carica_numeri_Click;
            carica_progetto.Click += Carica_progetto_Click;
            archivio.Click += Archivio_Click;

        }

        /// <summary>
        /// Both load buttons open Activity_carica. The static tipo set just before tells it whether
        /// to load a project or the numbers.
        /// </summary>
        private void Carica_progetto_Click(object sender, EventArgs e) {
            sistemi.Activity_carica.tipo = sistemi.Activity_carica.tipo_carica.progetto;
            StartActivity(typeof(sistemi.Activity_carica));
        }

        private void Carica_numeri_Click(object sender, EventArgs e) {
            sistemi.Activity_carica.tipo = sistemi.Activity_carica.tipo_carica.numeri;
            StartActivity(typeof(sistemi.Activity_carica));
        }

        private void Archivio_Click(object sender, EventArgs e) {
            StartActivity(typeof(sistemi_lite_free.archivio.Activity_archivio));
        }

        /// <summary>
        /// Same store page as Versione_pro_Click.
        /// </summary>
        private void Pro_Click(object sender, EventArgs e) {
            this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_pro.sistemi_pro")));
        }
        #endregion
        #region main_5
        /// <summary>
        /// Wires the Sav tab and starts on page 0.
        /// </summary>
        private void create_main5() {
            lista_salvataggi = FindViewById<ListView>(Resource.Id.lista_salvataggi);
            lista_salvataggi.ItemClick += Lista_salvataggi_ItemClick;
            lista_salavataggi_offline = FindViewById<TextView>(Resource.Id.lista_save_offline);
            lista_salavataggi_offline.Visibility = ViewStates.Gone;
            indietro = FindViewById<ImageButton>(Resource.Id.indietro);
            avanti = FindViewById<ImageButton>(Resource.Id.avanti);
            elimina = FindViewById<ImageButton>(Resource.Id.iscriviti);
            salvataggi_di = FindViewById<TextView>(Resource.Id.textView_save);


            avanti.Click += Avanti_Click;
            indietro.Click += Indietro_Click;
            elimina.Click += Elimina_Click;

            // Has to be set to 1 before the next line. Otherwise the default 0 would equal the 0
            // written next, and the setter would turn both the index and the max into -1.
            numero_massimo_salvataggi = 1;
            numero_salvataggi = 0;



        }

        /// <summary>
        /// Toggles delete mode. The green icon means the next tap on a project asks to delete it,
        /// and the red icon means taps open projects.
        /// </summary>
        private void Elimina_Click(object sender, EventArgs e) {
            if (eliminazione_richiesta) {
                eliminazione_richiesta = false;
                elimina.SetImageResource(Resource.Drawable.cestino_rosso);
                return;
            }
            eliminazione_richiesta = true;
            elimina.SetImageResource(Resource.Drawable.cestino_verde);
            Toast.MakeText(this, "Seleziona il sistema per eliminarlo", ToastLength.Long).Show();
        }

        /// <summary>
        /// Reloads the saved projects on each resume once a server draw has been parsed, so the
        /// list reflects files written while another activity was in front. Any exception is logged
        /// through Class_errori instead of ending the resume.
        /// </summary>
        private void resume_main5() {
            if (controllo_vincite_ok) {
                if (lista_salvataggi != null) {
                    try {
                        carica_salvataggi();
                    } catch (Exception er) {
                        new Class_errori().scrivi_errore("MainActivity.carica_salvataggi", er.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Fills the Sav list with one page of up to ten project files. The loop first fits
        /// numero_salvataggi into the current page count, stepping back one page at a time after
        /// deletions. With no files it shows an empty list and leaves the page label as it was. It
        /// sets adapters and visibility, so it must run on the UI thread.
        /// </summary>
        private void carica_salvataggi() {
            DirectoryInfo d;
            while (true) {
                list_salvataggi = new List<Class_lista_salvataggi>();
                d = new DirectoryInfo(MainActivity.percorso_cartella_progetti);
                // For example, 23 files give pagine_piene 2 and resto 3, so there are 3 pages.
                // Page index 2 covers files 20 to 22 (inizio 20, fine 23), and page index 1 covers
                // files 10 to 19.
                int pagine_piene = (d.GetFiles().Length / 10);
                int resto = d.GetFiles().Length % 10;
                if (pagine_piene == 0 && resto == 0) {
                    lista_salvataggi.Adapter = new Class_custom_listview_salvataggio(this, list_salvataggi);
                    return;
                }

                // Page count is the number of full pages, plus one for a partial page. With
                // exactly 20 files it is 2, and page 1 covers files 10 to 19. With 7 files it is
                // 1, and page 0 covers files 0 to 6.
                numero_massimo_salvataggi = pagine_piene;

                // A partial page exists only when resto is not 0.
                if (resto != 0) {
                    numero_massimo_salvataggi = pagine_piene + 1;
                }

                // When resto is 0 the last page is a full page and the second test covers it. The
                // first test only fires on the partial last page, where the index equals
                // pagine_piene.
                if (numero_salvataggi < numero_massimo_salvataggi) {
                    if (numero_salvataggi == pagine_piene) {
                        inizio = (numero_salvataggi * 10);
                        fine = ((numero_salvataggi * 10) + resto);
                    }

                    if (numero_salvataggi < pagine_piene) {
                        inizio = (numero_salvataggi * 10);
                        fine = ((numero_salvataggi * 10) + 10);
                    }
                    break;
                } else {
                    // The index is past the last page, for example after a deletion. With 11 files
                    // on page 1, deleting one leaves 10 files and 1 page. Writing 0 then loops
                    // back to recompute page 0 as files 0 to 9.
                    numero_salvataggi = numero_salvataggi - 1;
                }
            }

            // Shown one-based, for example "2 di 3" for page index 1 of three pages.
            salvataggi_di.Text = ((numero_salvataggi + 1).ToString() + " di " + numero_massimo_salvataggi.ToString());

            FileInfo[] infofile = d.GetFiles();


            // Reads only the files of the current page, within the half-open range [inizio, fine)
            // computed above.
            for (int m = inizio; m < fine; m++) {
                FileInfo file_salvataggio = infofile[m];

                Class_lista_salvataggi salvataggio = new Class_lista_salvataggi();
                string tst = "";

                StreamReader reader = new StreamReader(file_salvataggio.FullName);
                using (reader) {
                    tst = reader.ReadToEnd();
                }
                // Each file is read whole and split on ';'. The first field is the title, and the
                // remaining field count is taken as the number of combinations.
                string[] campi = tst.Split(';');
                salvataggio.nome_file = Path.GetFileNameWithoutExtension(file_salvataggio.FullName);
                salvataggio.combinazioni = campi.Length - 1;
                salvataggio.tipo_file = campi[0];
                // The win check loads each saved project in turn. Without loaded draw data every
                // entry shows no win marker, and the offline notice is shown instead.
                if (caricamento_ok) {
                    if (controlla_vincite(salvataggio.nome_file)) {
                        salvataggio.ok_vincita = true;
                    } else {
                        salvataggio.ok_vincita = false;
                    }
                    lista_salavataggi_offline.Visibility = ViewStates.Gone;
                } else {
                    salvataggio.ok_vincita = false;//visualizza img solo se caricato
                    lista_salavataggi_offline.Visibility = ViewStates.Visible;
                }
                // A file whose text starts with ';' has an empty first field and is listed as
                // "Sistema senza titolo".
                if (salvataggio.tipo_file == String.Empty || salvataggio.tipo_file == null) {
                    salvataggio.tipo_file = "Sistema senza titolo";
                }
                list_salvataggi.Add(salvataggio);
            }


            Class_custom_listview_salvataggio adapter = new Class_custom_listview_salvataggio(this, list_salvataggi);

            lista_salvataggi.Adapter = adapter;

        }

        /// <summary>
        /// Loads the named project through Class_salvataggio and runs Class_vincite's check only if
        /// the load succeeds. A project that cannot be loaded counts as no win.
        /// </summary>
        private bool controlla_vincite(string nome) {
            if (new sistemi.Class_salvataggio().carica(this, nome)) {
                return new vin.Class_vincite().controllo_vincite(this);
            }
            return false;
        }
        private List<Class_lista_salvataggi> list_salvataggi = new List<Class_lista_salvataggi>();
        /// <summary>
        /// Projects are files named nome_file plus ".s" in the projects folder. If the file is
        /// gone, the list is refreshed instead of opening anything. In delete mode the tap asks for
        /// confirmation and then deletes. Otherwise the user chooses between opening the file as a
        /// project and viewing its numbers.
        /// </summary>
        private void Lista_salvataggi_ItemClick(object sender, AdapterView.ItemClickEventArgs e) {
            if (!File.Exists(percorso_cartella_progetti + "/" + list_salvataggi[e.Position].nome_file + ".s")) {
                carica_salvataggi();
                Toast.MakeText(this, "Il progetto non è esistente", ToastLength.Long).Show();
                return;
            }
            try {
                // Delete mode bypasses the open dialog. The confirmation runs in the SI callback,
                // which reloads the list and disarms delete mode on success and on failure.
                if (eliminazione_richiesta) {
                    var alerBack = new AlertDialog.Builder(this);

                    alerBack.SetTitle("Elimina");
                    alerBack.SetMessage("Vuoi eliminare il file " + list_salvataggi[e.Position].nome_file + " ?");

                    alerBack.SetPositiveButton("SI", (senderAlert, args) => {
                        try {
                            File.Delete(percorso_cartella_progetti + "/" + list_salvataggi[e.Position].nome_file + ".s");
                            Toast.MakeText(this, "Sistema eliminato con successo", ToastLength.Short).Show();
                        } catch (Exception) {
                            Toast.MakeText(this, "Errore nell' elimianzione del sistema", ToastLength.Short).Show();
                            carica_salvataggi();
                            eliminazione_richiesta = false;
                            elimina.SetImageResource(Resource.Drawable.cestino_rosso);
                            return;
                        }
                        carica_salvataggi();
                        eliminazione_richiesta = false;
                        elimina.SetImageResource(Resource.Drawable.cestino_rosso);
                    });

                    // Declining also disarms delete mode, so the next tap opens a project again.
                    alerBack.SetNegativeButton("No", (senderAlert, args) => {
                        eliminazione_richiesta = false;
                        elimina.SetImageResource(Resource.Drawable.cestino_rosso);
                    });

                    alerBack.Create().Show();
                    return;
                }
            } catch (Exception) {
                // Any failure while building the delete dialog disarms delete mode and reloads the
                // list, the same way the delete callback does.
                Toast.MakeText(this, "Errore nell' eliminazione del sistema", ToastLength.Short).Show();
                eliminazione_richiesta = false;
                elimina.SetImageResource(Resource.Drawable.cestino_rosso);
                carica_salvataggi();
                return;
            }

            // Open dialog. Progetto hands the loaded project to Class_elaboratore_combinazioni,
            // and Numeri shows it in Activity_visualizza_sistema.
            var alerBack1 = new AlertDialog.Builder(new ContextThemeWrapper(this, Android.Resource.Style.ThemeDialog));
            alerBack1.SetTitle("Seleziona");
            alerBack1.SetMessage("Indica il tipo di operazione che vuoi caricare");
            // Statistical systems can only be viewed as numbers. For other files, a failed load
            // through Class_salvataggio stops before anything opens.
            alerBack1.SetPositiveButton("Progetto", (senderAlert, args) => {
                if (list_salvataggi[e.Position].tipo_file == "sistema statistico") {
                    Toast.MakeText(this, "Il sistema statistico non può essere caricato in modalità progetto", ToastLength.Long).Show();
                    return;
                }

                if (!new sistemi_lite_free.sistemi.Class_salvataggio().carica(this, list_salvataggi[e.Position].nome_file)) {
                    return;
                }
                new Class_elaboratore_combinazioni().apri_sistema(this);
            });

            // Here too a failed load returns without opening anything.
            alerBack1.SetNegativeButton("Numeri", (senderAlert, args) => {
                if (!new sistemi.Class_salvataggio().carica(this, list_salvataggi[e.Position].nome_file)) {
                    return;
                }
                this.StartActivity(typeof(sistemi.Activity_visualizza_sistema));
            });

            alerBack1.Create().Show();
        }
        /// <summary>
        /// Steps back one page. On page 0 the setter turns -1 into 0, so the first page is simply
        /// reloaded.
        /// </summary>
        private void Indietro_Click(object sender, EventArgs e) {
            numero_salvataggi = (numero_salvataggi - 1);
            carica_salvataggi();
            System.GC.Collect();
        }

        /// <summary>
        /// Steps forward one page. From the last page, the setter's page-count case keeps the index
        /// on that page.
        /// </summary>
        private void Avanti_Click(object sender, EventArgs e) {
            numero_salvataggi = (numero_salvataggi + 1);
            carica_salvataggi();
            System.GC.Collect();
        }
        #endregion
        #region main6
        private void create_main6() {

        }
        /// <summary>
        /// Calls Class_errori's azzera_errori and then presenza_errore, and shows the tappable
        /// error label only when presenza_errore reports an error. operazioni posts it to the UI
        /// thread because it changes view visibility.
        /// </summary>
        private void resume_errori() {
            Class_errori errori = new Class_errori();
            errori.azzera_errori();
            bool errore = errori.presenza_errore();
            if (errore) {
                if (testo_errore != null) {
                    testo_errore.Visibility = ViewStates.Visible;
                }
            } else {
                if (testo_errore != null) {
                    testo_errore.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Hands the stored error to Class_errori.invia_errore with this activity as context.
        /// </summary>
        private void Testo_errore_Click(object sender, EventArgs e) {
            new Class_errori().invia_errore(this);
        }
        #endregion main_6

        #region GENERATORE_NUMERI
        /// <summary>
        /// Each tap starts a new worker thread. The gen_attivo guard in progesso_generatore makes
        /// extra taps during an animation return at once.
        /// </summary>
        private void Genera_numeri_Click(object sender, EventArgs e) {
            Thread t1 = new Thread(
                new ThreadStart(() => {
                    progesso_generatore();
                }));
            t1.Start();
        }
        /// <summary>
        /// While the generator is locked, this offers Activity_pubblicita, and declining leaves it
        /// locked. Once unlocked, the tap just shows the generator and hides the unlock area.
        /// </summary>
        private void Sblocca_gen_imm_Click(object sender, EventArgs e) {
            if (!sblocco_generatore_numeri) {
                var alerBack1 = new AlertDialog.Builder(this);
                alerBack1.SetTitle("");
                alerBack1.SetMessage("Visualizzando un breve video sbloccherai questa opzione vuoi proseguire ?");
                alerBack1.SetPositiveButton("SI", (senderAlert, args) => {
                    StartActivity(typeof(Activity_pubblicita));
                });

                alerBack1.SetNegativeButton("No", (senderAlert, args) => {
                    sblocco_generatore_numeri = false;
                });

                Dialog infori1 = alerBack1.Create();
                infori1.Show();
                return;
            }
            linear_generatore.Visibility = ViewStates.Visible;
            linear_sblocca.Visibility = ViewStates.Gone;
        }
        /// <summary>
        /// Runs on a worker thread. It shuffles the labels for about 5.5 s, then draws five
        /// distinct numbers from 1 to 90 and flashes them twice in fuchsia and black. The pauses
        /// grow from 100 ms to 450 ms: eleven steps of 100, six of 150, five of 200, four of 250,
        /// and one each of 300, 350, 400 and 450, which adds up to 5500 ms.
        /// </summary>
        private void progesso_generatore() {
            if (gen_attivo) {
                return;
            }
            gen_attivo = true;
            // The pool is refilled with 1 to 90 on every run, so index k always holds k + 1.
            for (int w = 0; w < 90; w++) {
                numeri_90[w] = w + 1;
            }
            // Thirty frames. The branches below only choose the pause length, and each frame posts
            // five new random values.
            for (int i = 0; i < 30; i++) {
                if (i <= 10) {
                    Thread.Sleep(100);
                    // Each lambda draws its number when the UI thread runs it, so a shuffle frame
                    // may repeat a number. Only the final draw below enforces distinct values.
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i >= 11 && i <= 16) {
                    Thread.Sleep(150);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i >= 17 && i <= 21) {
                    Thread.Sleep(200);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i >= 22 && i <= 25) {
                    Thread.Sleep(250);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i == 26) {
                    Thread.Sleep(300);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i == 27) {
                    Thread.Sleep(350);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i == 28) {
                    Thread.Sleep(400);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
                if (i == 29) {
                    Thread.Sleep(450);
                    RunOnUiThread(() => generatore_numeri[0].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[1].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[2].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[3].Text = random_1_numero(numeri_90));
                    RunOnUiThread(() => generatore_numeri[4].Text = random_1_numero(numeri_90));
                }
            }
            // The final draw happens on this worker thread, so the values are fixed before they
            // are posted.
            bool uguale;
            string num1 = "";
            string num2 = "";
            string num3 = "";
            string num4 = "";
            string num5 = "";
            // Redraws all five numbers until no two are equal. With 90 values, about 89% of tries
            // have no clash, so the loop usually ends after the first pass.
            do {
                num1 = random_1_numero(numeri_90);
                num2 = random_1_numero(numeri_90);
                num3 = random_1_numero(numeri_90);
                num4 = random_1_numero(numeri_90);
                num5 = random_1_numero(numeri_90);
                uguale = false;
                if (num1 == num2) { uguale = true; }
                if (num1 == num3) { uguale = true; }
                if (num1 == num4) { uguale = true; }
                if (num1 == num5) { uguale = true; }
                if (num2 == num3) { uguale = true; }
                if (num2 == num4) { uguale = true; }
                if (num2 == num5) { uguale = true; }
                if (num3 == num4) { uguale = true; }
                if (num3 == num5) { uguale = true; }
                if (num4 == num5) { uguale = true; }
            } while (uguale);

            // The final numbers overwrite the last shuffle frame. The flashes that follow only
            // change colour.
            RunOnUiThread(() => generatore_numeri[0].Text = num1);
            RunOnUiThread(() => generatore_numeri[1].Text = num2);
            RunOnUiThread(() => generatore_numeri[2].Text = num3);
            RunOnUiThread(() => generatore_numeri[3].Text = num4);
            RunOnUiThread(() => generatore_numeri[4].Text = num5);
            // Two fuchsia/black cycles, 300 ms apart, mark the final result.
            RunOnUiThread(() => generatore_numeri[0].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[1].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[2].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[3].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[4].SetTextColor(Color.Fuchsia));
            Thread.Sleep(300);
            RunOnUiThread(() => generatore_numeri[0].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[1].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[2].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[3].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[4].SetTextColor(Color.Black));
            Thread.Sleep(300);
            RunOnUiThread(() => generatore_numeri[0].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[1].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[2].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[3].SetTextColor(Color.Fuchsia));
            RunOnUiThread(() => generatore_numeri[4].SetTextColor(Color.Fuchsia));
            Thread.Sleep(300);
            RunOnUiThread(() => generatore_numeri[0].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[1].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[2].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[3].SetTextColor(Color.Black));
            RunOnUiThread(() => generatore_numeri[4].SetTextColor(Color.Black));
            // Released only after the last flash has been posted, so a new tap cannot start during
            // the flashes.
            gen_attivo = false;
        }
        /// <summary>
        /// The upper bound of Random.Next is exclusive, so the index falls in [0, gruppo.Length).
        /// With the 1 to 90 pool, index 0 gives "1" and index 89 gives "90".
        /// </summary>
        private string random_1_numero(int[] gruppo) {
            return Convert.ToString(gruppo[RandomNumber(0, gruppo.Length)]);
        }
        /// <summary>
        /// Every draw goes through this lock, whether it comes from the UI thread or from the
        /// worker thread.
        /// </summary>
        private int RandomNumber(int min, int max) {
            lock (syncLock) { // synchronize
                return random.Next(min, max);
            }
        }
        #endregion
        #region metodi_per_remoto
        /// <summary>
        /// Manual refresh. Once a server load has fully succeeded, this only confirms with a toast.
        /// Otherwise it reruns remoto on a worker thread behind a progress dialog.
        /// </summary>
        private void Aggiorna_info_Click(object sender, EventArgs e) {
            // aggiornamento is static, so it stays set across new instances of this activity while
            // the process lives.
            if (aggiornamento) {
                Toast.MakeText(this, "Informazioni aggiornate", ToastLength.Long).Show();
                return;
            }
            ProgressDialog progessd = ProgressDialog.Show(this, "Caricamento...", "Caricamento dati", true);
            new Thread(new ThreadStart(delegate {
                remoto();
                RunOnUiThread(() => progessd.Dismiss());
            })).Start();
        }
        /// <summary>
        /// Creates the app-private folder first and returns false if it still does not exist
        /// afterwards. It then creates the external folders and an empty error file. Every step is
        /// skipped when its target already exists, so repeated starts leave existing content alone.
        /// </summary>
        private bool crea_cartelle() {
            if (!System.IO.Directory.Exists(cartella_sistemi)) {
                System.IO.Directory.CreateDirectory(cartella_sistemi);
            }
            // Second check after the create attempt: the private folder must exist before the
            // external ones are tried.
            if (!System.IO.Directory.Exists(cartella_sistemi)) {
                return false;
            }
            if (!System.IO.Directory.Exists(MainActivity.percorso_cartella_sistemi)) {
                System.IO.Directory.CreateDirectory(MainActivity.percorso_cartella_sistemi);
            }
            if (!System.IO.Directory.Exists(MainActivity.percorso_cartella_progetti)) {
                System.IO.Directory.CreateDirectory(MainActivity.percorso_cartella_progetti);
            }
            if (!System.IO.Directory.Exists(MainActivity.percorso_cartella_archivio)) {
                System.IO.Directory.CreateDirectory(MainActivity.percorso_cartella_archivio);
            }
            if (!System.IO.File.Exists(MainActivity.percorso_file_errori)) {
                // File.Create returns an open stream. Disposing it at once leaves an empty file
                // that later writers can open.
                System.IO.File.Create(MainActivity.percorso_file_errori).Dispose();
            }
            return true;
        }
        /// <summary>
        /// Makes sure the archive folder holds one text file per year. The years 2009 to 2018 are
        /// copied once from the bundled assets and never overwritten. The current year comes from
        /// the server.
        /// </summary>
        private void scrivi_archivio_nella_cartella() {
            string riv = "";
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2009.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2009.txt"))) {
                    riv = sr.ReadToEnd();
                }
                // File.Create followed by Dispose makes an empty file, which the StreamWriter
                // below then overwrites with the asset text.
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2009.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2009.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2010.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2010.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2010.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2010.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2011.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2011.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2011.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2011.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2012.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2012.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2012.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2012.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2013.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2013.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2013.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2013.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2014.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2014.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2014.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2014.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2015.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2015.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2015.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2015.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2016.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2016.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2016.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2016.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2017.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2017.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2017.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2017.txt")) {
                    wes.Write(riv);
                }
            }
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/2018.txt")) {
                using (StreamReader sr = new StreamReader(Assets.Open("2018.txt"))) {
                    riv = sr.ReadToEnd();
                }
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/2018.txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/2018.txt")) {
                    wes.Write(riv);
                }
            }
            // On the first run, the current year's file is created even when the download fails,
            // in which case it holds an empty string. On later runs a non-empty download replaces
            // it. So a first offline start leaves an empty file that the next online start fills.
            Class_tempo tm = new Class_tempo();
            if (!System.IO.File.Exists(MainActivity.percorso_cartella_archivio + "/" + tm.anno_odierno_testo() + ".txt")) {
                riv = ritorna_archivio_lotto_da_server(tm.anno_odierno_testo());
                System.IO.File.Create(MainActivity.percorso_cartella_archivio + "/" + tm.anno_odierno_testo() + ".txt").Dispose();
                using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/" + tm.anno_odierno_testo() + ".txt")) {
                    wes.Write(riv);
                }
            } else {
                // An empty download leaves the existing file unchanged.
                riv = ritorna_archivio_lotto_da_server(tm.anno_odierno_testo());
                if (riv != String.Empty && riv != null) {
                    using (StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_archivio + "/" + tm.anno_odierno_testo() + ".txt")) {
                        wes.Write(riv);
                    }
                }
            }
        }
        /// <summary>
        /// Downloads one year of the Lotto archive, sending tipo=lotto and the given year as query
        /// parameters. It returns the JSON field valore, or an empty string on any network or JSON
        /// error.
        /// </summary>
        private string ritorna_archivio_lotto_da_server(string anno) {
            try {

#pragma warning disable SYSLIB0014 // Il tipo o il membro è obsoleto
                var request = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_archivio + "?tipo=lotto&anno=" + anno);
#pragma warning restore SYSLIB0014 // Il tipo o il membro è obsoleto
                request.Method = "GET";
                request.ReadWriteTimeout = 5000;
                request.Timeout = 9000;
                using WebResponse response = request.GetResponse();
                using Stream dataStream = response.GetResponseStream();
                using StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                var response1 = JObject.Parse(responseFromServer);
                return Convert.ToString(response1["valore"]);
            } catch (Exception) {
                return "";
            }
        }
        #endregion
        #region per_il_progesso
        /// <summary>
        /// Snapshot of the last parsed server draw. dividi_da_mio_sito fills it, and scrivi_offline
        /// writes it out in a fixed order.
        /// </summary>
        private string[] dieci_lotto_offline;
        private string leggi_edizione_dieci_lotto_concorso_offline, leggi_edizione_dieci_lotto_data_offline;
        /// <summary>
        /// Each array holds one row as six strings: the row's first field followed by its five
        /// numbers.
        /// </summary>
        private string[] leggi_edizione_lotto_offline1, leggi_edizione_lotto_offline2, leggi_edizione_lotto_offline3, leggi_edizione_lotto_offline4,
                         leggi_edizione_lotto_offline5, leggi_edizione_lotto_offline6, leggi_edizione_lotto_offline7, leggi_edizione_lotto_offline8,
                         leggi_edizione_lotto_offline9, leggi_edizione_lotto_offline10, leggi_edizione_lotto_offline11;
        private string leggi_edizione_lotto_concorso_offline, leggi_edizione_lotto_data_offline;

        /// <summary>
        /// Shows the Home content. remoto calls it through RunOnUiThread once loading ends, on
        /// every path except the version and fatal messages.
        /// </summary>
        private void visualizza_grafica() {
                liner_vis_main1.Visibility = ViewStates.Visible;
        }
        private void nascondi_grafica() {
                liner_vis_main1.Visibility = ViewStates.Gone;
        }
        /// <summary>
        /// Writes the snapshot with one value per line: Lotto concorso, Lotto date, 10eLotto
        /// concorso, 10eLotto date, the 21 10eLotto values, then eleven rows of six, and last a
        /// Class_tempo timestamp. That is 91 value lines at indexes 0 to 90 before the timestamp,
        /// the layout leggi_offline reads back. A null array throws inside leggi_of and returns
        /// false.
        /// </summary>
        private bool scrivi_offline() {
            try {
                if (!File.Exists(MainActivity.file_offline)) {
                    File.Create(MainActivity.file_offline).Dispose();
                }
                string tes = "";
                tes += leggi_edizione_lotto_concorso_offline;
                tes += System.Environment.NewLine;
                tes += leggi_edizione_lotto_data_offline;
                tes += System.Environment.NewLine;
                tes += leggi_edizione_dieci_lotto_concorso_offline;
                tes += System.Environment.NewLine;
                tes += leggi_edizione_dieci_lotto_data_offline;
                tes += System.Environment.NewLine;
                // The 10eLotto values come before the Lotto rows, which is why leggi_offline reads
                // them at indexes 4 to 24.
                leggi_of(ref tes, dieci_lotto_offline);
                leggi_of(ref tes, leggi_edizione_lotto_offline1);
                leggi_of(ref tes, leggi_edizione_lotto_offline2);
                leggi_of(ref tes, leggi_edizione_lotto_offline3);
                leggi_of(ref tes, leggi_edizione_lotto_offline4);
                leggi_of(ref tes, leggi_edizione_lotto_offline5);
                leggi_of(ref tes, leggi_edizione_lotto_offline6);
                leggi_of(ref tes, leggi_edizione_lotto_offline7);
                leggi_of(ref tes, leggi_edizione_lotto_offline8);
                leggi_of(ref tes, leggi_edizione_lotto_offline9);
                leggi_of(ref tes, leggi_edizione_lotto_offline10);
                leggi_of(ref tes, leggi_edizione_lotto_offline11);
                // The timestamp is the last line and has no trailing newline; leggi_offline never
                // reads it.
                tes += new Class_tempo().testo_data_odierna_piu_ora();
                using (StreamWriter goj = new StreamWriter(MainActivity.file_offline)) {
                    goj.Write(tes);
                }

            } catch (Exception) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Restores the draw labels from file_offline. It returns false only when the file is
        /// missing, unreadable or empty. It updates the labels and GLOBALI through
        /// numero1..numero11, but leaves the est statics and controllo_vincite_ok untouched.
        /// </summary>
        private bool leggi_offline() {
            if (!File.Exists(MainActivity.file_offline)) {
                return false;
            }
            string ritorno = "";
            try {
                using (StreamReader reader = new StreamReader(MainActivity.file_offline)) {
                    ritorno = reader.ReadToEnd();
                }
            } catch (Exception) {
                return false;
            }
            if (ritorno == String.Empty) {
                return false;
            }
            // Splits on the same NewLine that scrivi_offline wrote. StringSplitOptions.None keeps
            // empty lines, so the indexes stay aligned when a stored value was empty.
            string[] spl = ritorno.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
            // The header lines are read in the written order: Lotto concorso, Lotto date, then the
            // 10eLotto concorso and date.
            RunOnUiThread(() => concorso.Text = spl[0]);
            RunOnUiThread(() => data.Text = spl[1]);
            RunOnUiThread(() => concorso_dieci.Text = spl[2]);
            RunOnUiThread(() => data_dieci.Text = spl[3]);

            // The lambdas read spl when the UI thread runs them, so the array has to stay
            // unchanged until then, and it does.
            RunOnUiThread(() => dieci_lotto[0].Text = spl[4]);
            RunOnUiThread(() => dieci_lotto[1].Text = spl[5]);
            RunOnUiThread(() => dieci_lotto[2].Text = spl[6]);
            RunOnUiThread(() => dieci_lotto[3].Text = spl[7]);
            RunOnUiThread(() => dieci_lotto[4].Text = spl[8]);
            RunOnUiThread(() => dieci_lotto[5].Text = spl[9]);
            RunOnUiThread(() => dieci_lotto[6].Text = spl[10]);
            RunOnUiThread(() => dieci_lotto[7].Text = spl[11]);
            RunOnUiThread(() => dieci_lotto[8].Text = spl[12]);
            RunOnUiThread(() => dieci_lotto[9].Text = spl[13]);
            RunOnUiThread(() => dieci_lotto[10].Text = spl[14]);
            RunOnUiThread(() => dieci_lotto[11].Text = spl[15]);
            RunOnUiThread(() => dieci_lotto[12].Text = spl[16]);
            RunOnUiThread(() => dieci_lotto[13].Text = spl[17]);
            RunOnUiThread(() => dieci_lotto[14].Text = spl[18]);
            RunOnUiThread(() => dieci_lotto[15].Text = spl[19]);
            RunOnUiThread(() => dieci_lotto[16].Text = spl[20]);
            RunOnUiThread(() => dieci_lotto[17].Text = spl[21]);
            RunOnUiThread(() => dieci_lotto[18].Text = spl[22]);
            RunOnUiThread(() => dieci_lotto[19].Text = spl[23]);
            RunOnUiThread(() => dieci_lotto[20].Text = spl[24]);

            // The Lotto rows start at index 25, after four header lines and 21 10eLotto values.
            // Each converti call advances lt by six, so row 3 starts at 37 and row 11 covers 85 to
            // 90.
            int lt = 25;
            string[] lo = converti(ref lt, spl);
            numero1(lo);
            lo = converti(ref lt, spl);
            numero2(lo);
            lo = converti(ref lt, spl);
            numero3(lo);
            lo = converti(ref lt, spl);
            numero4(lo);
            lo = converti(ref lt, spl);
            numero5(lo);
            lo = converti(ref lt, spl);
            numero6(lo);
            lo = converti(ref lt, spl);
            numero7(lo);
            lo = converti(ref lt, spl);
            numero8(lo);
            lo = converti(ref lt, spl);
            numero9(lo);
            lo = converti(ref lt, spl);
            numero10(lo);
            lo = converti(ref lt, spl);
            numero11(lo);

            return true;
        }
        /// <summary>
        /// Copies six consecutive entries starting at x and leaves x on the entry after them, so
        /// consecutive calls walk the rows. From x = 25 it returns entries 25 to 30 and sets x to
        /// 31.
        /// </summary>
        private string[] converti(ref int x, string[] sp) {
            string[] ou = new string[6];

            ou[0] = sp[x];
            x = (x + 1);
            ou[1] = sp[x];
            x = (x + 1);
            ou[2] = sp[x];
            x = (x + 1);
            ou[3] = sp[x];
            x = (x + 1);
            ou[4] = sp[x];
            x = (x + 1);
            ou[5] = sp[x];
            x = (x + 1);
            return ou;
        }
        /// <summary>
        /// Same walk as converti over ten entries. From x = 0 it returns entries 0 to 9 and sets x
        /// to 10.
        /// </summary>
        private string[] converti1(ref int x, string[] sp) {
            string[] ou = new string[10];

            ou[0] = sp[x];
            x = (x + 1);
            ou[1] = sp[x];
            x = (x + 1);
            ou[2] = sp[x];
            x = (x + 1);
            ou[3] = sp[x];
            x = (x + 1);
            ou[4] = sp[x];
            x = (x + 1);
            ou[5] = sp[x];
            x = (x + 1);
            ou[6] = sp[x];
            x = (x + 1);
            ou[7] = sp[x];
            x = (x + 1);
            ou[8] = sp[x];
            x = (x + 1);
            ou[9] = sp[x];
            x = (x + 1);

            return ou;
        }
        /// <summary>
        /// Appends every element followed by a newline, so each value becomes its own line. A null
        /// array throws on Length.
        /// </summary>
        private void leggi_of(ref string fina, string[] riga) {
            for (int oe = 0; oe < riga.Length; oe++) {
                fina += riga[oe];
                fina += System.Environment.NewLine;
            }
        }
#pragma warning disable CA1822 // Contrassegnare i membri come statici
        /// <summary>
        /// Fetches the latest draw from Class_settaggi.link_estrazione with tipo=lotto and returns
        /// it through testo as versione, '@', valore, the shape that dividi_da_mio_sito splits. It
        /// returns false on any network or JSON error.
        /// </summary>
        public bool leggi_da_server(ref string testo) {
            try {
#pragma warning disable SYSLIB0014 // Il tipo o il membro è obsoleto
                var request = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_estrazione + "?tipo=lotto");
#pragma warning restore SYSLIB0014 // Il tipo o il membro è obsoleto
                request.Method = "GET";
                request.ReadWriteTimeout = 5000;
                request.Timeout = 9000;
                using WebResponse response = request.GetResponse();
                using Stream dataStream = response.GetResponseStream();
                using StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                var response1 = JObject.Parse(responseFromServer);
                // valore is expected to hold the Lotto and 10eLotto sections, themselves separated
                // by '@', after this version.
                testo = Convert.ToString(response1["versione"]);
                testo = testo + "@" + Convert.ToString(response1["valore"]);
                return true;
            } catch (Exception) {
                return false;
            }
        }
#pragma warning restore CA1822 // Contrassegnare i membri come statici
        /// <summary>
        /// Drives both the first load and the manual refresh, always on a worker thread, so every
        /// view change goes through RunOnUiThread. It tries the server first. If that fails, it
        /// falls back to leggi_offline. With server data it parses through dividi_da_mio_sito: 0
        /// saves the offline copy, 1 asks for an app update, 2 falls back to the offline copy, and
        /// any other result shows a fatal message.
        /// </summary>
        private void remoto() {
            // Cleared first, so carica_salvataggi skips the win checks until one of the paths
            // below sets it again.
            caricamento_ok = false;
            string scaricato = "";
            bool risp = leggi_da_server(ref scaricato);
            if (!risp || scaricato == string.Empty)//se non avviene la connessione passo ai dati offline
            {
                RunOnUiThread(() => testo_caricamento.SetTextSize(ComplexUnitType.Dip, 25));
                RunOnUiThread(() => testo_caricamento.SetTextColor(Color.Red));
                RunOnUiThread(() => testo_caricamento.Text = "Connessione Server non riuscita" + System.Environment.NewLine + "Leggo e Carico dati offline");
                // The 2 s pause keeps the red notice on screen long enough to read before the
                // fallback replaces it.
                Thread.Sleep(2000);
                risp = leggi_offline();
                if (!risp) {
                    RunOnUiThread(() => Toast.MakeText(this, "Dati offline non letti", ToastLength.Long).Show());
                    RunOnUiThread(() => schede.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => line_pub.Visibility = ViewStates.Visible);
                    RunOnUiThread(() => visualizza_grafica());
                    RunOnUiThread(() => testo_caricamento.Visibility = ViewStates.Gone);
                    caricamento_ok = false;
                    return;
                }
                // caricamento_ok is set in the same UI callback and before carica_salvataggi,
                // because that method reads it to decide whether to compute win markers.
                RunOnUiThread(() => {
                    caricamento_ok = true;
                    schede.Visibility = ViewStates.Visible;
                    line_pub.Visibility = ViewStates.Visible;
                    visualizza_grafica();
                    carica_salvataggi();
                    testo_caricamento.Visibility = ViewStates.Gone;
            });
                return;
            }
            //se la connessione avviene passo ad elaborare
            RunOnUiThread(() => {
                testo_caricamento.SetTextSize(ComplexUnitType.Dip, 22);
                testo_caricamento.SetTextColor(Color.Blue);
                testo_caricamento.Text = "Connessione avvenuta " + System.Environment.NewLine + "leggo ed elaboro i dati";
            });
            Thread.Sleep(2000);
            // The payload version decides the path, and for version 1 the section layout as well.
            switch (dividi_da_mio_sito(scaricato)) {
                case 0://elaborati correttamente salvo i dati offline

                    risp = scrivi_offline();
                    if (risp) {
                        // Only this branch sets aggiornamento, so later refresh taps just show a
                        // toast.
                        RunOnUiThread(() => {
                            aggiornamento = true;
                            caricamento_ok = true;
                            carica_salvataggi();
                            schede.Visibility = ViewStates.Visible;
                            line_pub.Visibility = ViewStates.Visible;
                            visualizza_grafica();
                            carica_salvataggi();
                            testo_caricamento.Visibility = ViewStates.Gone;
                        });
                        break;
                    }
                    // The draw was parsed and shown, but the offline copy could not be written.
                    // The UI is revealed without win markers, and refresh stays available.
                    RunOnUiThread(() => {
                        Toast.MakeText(this, "Errore elaborazione dati", ToastLength.Long).Show();
                        aggiornamento = false;
                        caricamento_ok = false;
                        schede.Visibility = ViewStates.Visible;
                        line_pub.Visibility = ViewStates.Visible;
                        visualizza_grafica();
                        testo_caricamento.Visibility = ViewStates.Gone;
                    });
                    break;
                // Version mismatch. On a first start the tabs and the banner stay hidden, and the
                // loading text shows the update message.
                case 1://versione non più recente aggiorna app
                    RunOnUiThread(() => testo_caricamento.SetTextSize(ComplexUnitType.Dip, 25));
                    RunOnUiThread(() => testo_caricamento.SetTextColor(Color.Red));
                    RunOnUiThread(() => testo_caricamento.Text = "Versione non recente aggiorna l' app");
                    caricamento_ok = false;
                    break;
                // The payload could not be split into the expected fields, so the last saved copy
                // is shown instead after a 2 s notice.
                case 2://errore salvataggio offline
                    RunOnUiThread(() => testo_caricamento.SetTextSize(ComplexUnitType.Dip, 22));
                    RunOnUiThread(() => testo_caricamento.SetTextColor(Color.SlateBlue));
                    RunOnUiThread(() => testo_caricamento.Text = "Leggo e Carico dati offline");
                    Thread.Sleep(2000);
                    risp = leggi_offline();
                    if (!risp) {
                        RunOnUiThread(() => Toast.MakeText(this, "Dati offline non letti", ToastLength.Long).Show());
                        caricamento_ok = false;
                        RunOnUiThread(() => schede.Visibility = ViewStates.Visible);
                        RunOnUiThread(() => line_pub.Visibility = ViewStates.Visible);
                        RunOnUiThread(() => visualizza_grafica());
                        RunOnUiThread(() => testo_caricamento.Visibility = ViewStates.Gone);
                        return;
                    }
                    RunOnUiThread(() => {
                        caricamento_ok = true;
                        schede.Visibility = ViewStates.Visible;
                        line_pub.Visibility = ViewStates.Visible;
                        visualizza_grafica();
                        carica_salvataggi();
                        testo_caricamento.Visibility = ViewStates.Gone;
                    });
                    break;
                default://ERRORE GRAVE OsO
                    RunOnUiThread(() => testo_caricamento.SetTextSize(ComplexUnitType.Dip, 25));
                    RunOnUiThread(() => testo_caricamento.SetTextColor(Color.Red));
                    RunOnUiThread(() => testo_caricamento.Text = "Errore Grave reinstalla l'app");
                    caricamento_ok = false;
                    break;
            }
        }
        /// <summary>
        /// Stores the current Class_tempo timestamp, replacing whatever was in the file.
        /// </summary>
        private void scrivi_file_permesso_aggiornamento() {
            using (StreamWriter wrie = new StreamWriter(file_tempo_aggiornamento)) {
                wrie.Write(new Class_tempo().testo_data_odierna_piu_ora());
            }
        }
        /// <summary>
        /// Compares the stored timestamp with Class_tempo's current one. Both are split at
        /// whitespace into a date with '/' separators and a time with ':' separators. It returns
        /// true when any date part or the first time part differs, and false otherwise. An empty
        /// file or a read error also gives true. Stamps with the same date and times 14:05 and
        /// 14:59 give false, while 15:00 gives true.
        /// </summary>
        private bool permesso_aggiornamento() {
            StreamReader reader = new StreamReader(file_tempo_aggiornamento);
            string leggi = "";
            try {
                using (reader) {
                    leggi = reader.ReadToEnd();
                }
            } catch (Exception) {
                return true;
            }
            if (leggi == string.Empty) {
                return true;
            }
            if (leggi == null) {
                return true;
            }
            // Passing a null char array makes Split break on whitespace, so a stamp like "date
            // time" yields the date in tot[0] and the time in tot[1].
            string[] tot = leggi.Split(null as char[]);
            string[] tt = tot[0].Split('/');
            string[] ot = tot[1].Split(':');

            string[] totz = new Class_tempo().testo_data_odierna_piu_ora().Split(null as char[]);
            string[] ttz = totz[0].Split('/');
            string[] otz = totz[1].Split(':');

            // The date parts are compared from the last to the first; any difference allows the
            // update.
            if (tt[2] != ttz[2]) {
                return true;
            }
            if (tt[1] != ttz[1]) {
                return true;
            }
            if (tt[0] != ttz[0]) {
                return true;
            }
            if (ot[0] != otz[0]) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the draw payload built by leggi_da_server as "version@lotto@10eLotto" and returns
        /// 0 on success, 1 when the version differs from versione_web, and 2 when any field is
        /// missing or out of range, a version that is not a number among them.
        /// </summary>
        private int dividi_da_mio_sito(string scaricato) {
            // A payload with no '@' gives a single part. If that part parses as the expected
            // version, the parti[1] access below throws inside the try, and the method returns 2.
            string[] parti = scaricato.Split('@');
            int versione;
            if (!int.TryParse(parti[0], out versione)) {
                return 2;
            }
            // A well-formed but different version stops here, before any field or label is
            // touched.
            if (versione_web != versione) {
                return 1;
            }
            try {

                // Lotto section: field 0 is the date, field 1 the concorso, and then eleven rows
                // of six fields start at field 2. Row k covers fields 2+6(k−1) to 7+6(k−1), so row
                // 2 is 8 to 13, row 11 is 62 to 67, and at least 68 fields are needed. Each est
                // array drops its row's first field.
                string[] ruo = parti[1].Split(':');
                leggi_edizione_lotto_data_offline = ruo[0];
                leggi_edizione_lotto_concorso_offline = ruo[1];
                leggi_edizione_lotto_offline1 = new string[] { ruo[2], ruo[3], ruo[4], ruo[5], ruo[6], ruo[7] };
                est_bari = new string[] { ruo[3], ruo[4], ruo[5], ruo[6], ruo[7] };
                leggi_edizione_lotto_offline2 = new string[] { ruo[8], ruo[9], ruo[10], ruo[11], ruo[12], ruo[13] };
                est_cagliari = new string[] { ruo[9], ruo[10], ruo[11], ruo[12], ruo[13] };
                leggi_edizione_lotto_offline3 = new string[] { ruo[14], ruo[15], ruo[16], ruo[17], ruo[18], ruo[19] };
                est_firenze = new string[] { ruo[15], ruo[16], ruo[17], ruo[18], ruo[19] };
                leggi_edizione_lotto_offline4 = new string[] { ruo[20], ruo[21], ruo[22], ruo[23], ruo[24], ruo[25] };
                est_genova = new string[] { ruo[21], ruo[22], ruo[23], ruo[24], ruo[25] };
                leggi_edizione_lotto_offline5 = new string[] { ruo[26], ruo[27], ruo[28], ruo[29], ruo[30], ruo[31] };
                est_milano = new string[] { ruo[27], ruo[28], ruo[29], ruo[30], ruo[31] };
                leggi_edizione_lotto_offline6 = new string[] { ruo[32], ruo[33], ruo[34], ruo[35], ruo[36], ruo[37] };
                est_napoli = new string[] { ruo[33], ruo[34], ruo[35], ruo[36], ruo[37] };
                leggi_edizione_lotto_offline7 = new string[] { ruo[38], ruo[39], ruo[40], ruo[41], ruo[42], ruo[43] };
                est_palermo = new string[] { ruo[39], ruo[40], ruo[41], ruo[42], ruo[43] };
                leggi_edizione_lotto_offline8 = new string[] { ruo[44], ruo[45], ruo[46], ruo[47], ruo[48], ruo[49] };
                est_roma = new string[] { ruo[45], ruo[46], ruo[47], ruo[48], ruo[49] };
                leggi_edizione_lotto_offline9 = new string[] { ruo[50], ruo[51], ruo[52], ruo[53], ruo[54], ruo[55] };
                est_torino = new string[] { ruo[51], ruo[52], ruo[53], ruo[54], ruo[55] };
                leggi_edizione_lotto_offline10 = new string[] { ruo[56], ruo[57], ruo[58], ruo[59], ruo[60], ruo[61] };
                est_venezia = new string[] { ruo[57], ruo[58], ruo[59], ruo[60], ruo[61] };
                leggi_edizione_lotto_offline11 = new string[] { ruo[62], ruo[63], ruo[64], ruo[65], ruo[66], ruo[67] };
                est_nazionale = new string[] { ruo[63], ruo[64], ruo[65], ruo[66], ruo[67] };
                numero1(leggi_edizione_lotto_offline1);
                numero2(leggi_edizione_lotto_offline2);
                numero3(leggi_edizione_lotto_offline3);
                numero4(leggi_edizione_lotto_offline4);
                numero5(leggi_edizione_lotto_offline5);
                numero6(leggi_edizione_lotto_offline6);
                numero7(leggi_edizione_lotto_offline7);
                numero8(leggi_edizione_lotto_offline8);
                numero9(leggi_edizione_lotto_offline9);
                numero10(leggi_edizione_lotto_offline10);
                numero11(leggi_edizione_lotto_offline11);
                est_numero_concorso = leggi_edizione_lotto_concorso_offline;
                est_data_concorso = leggi_edizione_lotto_data_offline;
                // Set before the 10eLotto section is read, so it stays true even when that section
                // then throws and the method returns 2.
                controllo_vincite_ok = true;
                RunOnUiThread(() => concorso.Text = leggi_edizione_lotto_concorso_offline);
                RunOnUiThread(() => data.Text = leggi_edizione_lotto_data_offline);

                // 10eLotto section: date, concorso and 21 values at fields 2 to 22, so at least 23
                // fields are needed. The values go to dieci_lotto in order, and the 21st goes to
                // the voce label.
                string[] spl_dieci = parti[2].Split(':');
                leggi_edizione_dieci_lotto_data_offline = spl_dieci[0];
                leggi_edizione_dieci_lotto_concorso_offline = spl_dieci[1];
                string[] numeri = new string[] { spl_dieci[2], spl_dieci[3], spl_dieci[4], spl_dieci[5], spl_dieci[6], spl_dieci[7], spl_dieci[8], spl_dieci[9], spl_dieci[10], spl_dieci[11], spl_dieci[12], spl_dieci[13], spl_dieci[14], spl_dieci[15], spl_dieci[16], spl_dieci[17], spl_dieci[18], spl_dieci[19], spl_dieci[20], spl_dieci[21], spl_dieci[22] };
                // The same array instance becomes both the public static and the offline snapshot,
                // so scrivi_offline writes exactly what was published.
                est_dieci_e_lotto = numeri;
                est_data_concorso10 = leggi_edizione_dieci_lotto_data_offline;
                est_numero_concorso10 = leggi_edizione_dieci_lotto_concorso_offline;
                dieci_lotto_offline = numeri;
                RunOnUiThread(() => data_dieci.Text = spl_dieci[0]);
                RunOnUiThread(() => concorso_dieci.Text = spl_dieci[1]);
                RunOnUiThread(() => dieci_lotto[0].Text = numeri[0]);
                RunOnUiThread(() => dieci_lotto[1].Text = numeri[1]);
                RunOnUiThread(() => dieci_lotto[2].Text = numeri[2]);
                RunOnUiThread(() => dieci_lotto[3].Text = numeri[3]);
                RunOnUiThread(() => dieci_lotto[4].Text = numeri[4]);
                RunOnUiThread(() => dieci_lotto[5].Text = numeri[5]);
                RunOnUiThread(() => dieci_lotto[6].Text = numeri[6]);
                RunOnUiThread(() => dieci_lotto[7].Text = numeri[7]);
                RunOnUiThread(() => dieci_lotto[8].Text = numeri[8]);
                RunOnUiThread(() => dieci_lotto[9].Text = numeri[9]);
                RunOnUiThread(() => dieci_lotto[10].Text = numeri[10]);
                RunOnUiThread(() => dieci_lotto[11].Text = numeri[11]);
                RunOnUiThread(() => dieci_lotto[12].Text = numeri[12]);
                RunOnUiThread(() => dieci_lotto[13].Text = numeri[13]);
                RunOnUiThread(() => dieci_lotto[14].Text = numeri[14]);
                RunOnUiThread(() => dieci_lotto[15].Text = numeri[15]);
                RunOnUiThread(() => dieci_lotto[16].Text = numeri[16]);
                RunOnUiThread(() => dieci_lotto[17].Text = numeri[17]);
                RunOnUiThread(() => dieci_lotto[18].Text = numeri[18]);
                RunOnUiThread(() => dieci_lotto[19].Text = numeri[19]);
                RunOnUiThread(() => dieci_lotto[20].Text = numeri[20]);


                return 0;
            } catch (Exception) {
                return 2;
            }
        }

        /// <summary>
        /// Each numero method shows one row: r[0] goes to the row's est label and r[1] to r[5] to
        /// its five number labels. It then stores the same array instance in
        /// GLOBALI.ULTIMA_ESTRAZIONE. The text is read when the UI thread runs the posted lambdas,
        /// so the array must not be changed afterwards. r needs at least six entries.
        /// </summary>
        private void numero1(string[] r) {

            RunOnUiThread(() => est1.Text = r[0]);
            RunOnUiThread(() => num11.Text = r[1]);
            RunOnUiThread(() => num12.Text = r[2]);
            RunOnUiThread(() => num13.Text = r[3]);
            RunOnUiThread(() => num14.Text = r[4]);
            RunOnUiThread(() => num15.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota1 = r;
        }
        /// <summary>
        /// Row 2 counterpart of numero1, storing the array in ruota2. Both the server path and the
        /// offline path feed it.
        /// </summary>
        private void numero2(string[] r) {
            RunOnUiThread(() => est2.Text = r[0]);
            RunOnUiThread(() => num21.Text = r[1]);
            RunOnUiThread(() => num22.Text = r[2]);
            RunOnUiThread(() => num23.Text = r[3]);
            RunOnUiThread(() => num24.Text = r[4]);
            RunOnUiThread(() => num25.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota2 = r;
        }
        private void numero3(string[] r) {
            RunOnUiThread(() => est3.Text = r[0]);
            RunOnUiThread(() => num31.Text = r[1]);
            RunOnUiThread(() => num32.Text = r[2]);
            RunOnUiThread(() => num33.Text = r[3]);
            RunOnUiThread(() => num34.Text = r[4]);
            RunOnUiThread(() => num35.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota3 = r;
        }
        private void numero4(string[] r) {
            RunOnUiThread(() => est4.Text = r[0]);
            RunOnUiThread(() => num41.Text = r[1]);
            RunOnUiThread(() => num42.Text = r[2]);
            RunOnUiThread(() => num43.Text = r[3]);
            RunOnUiThread(() => num44.Text = r[4]);
            RunOnUiThread(() => num45.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota4 = r;
        }
        private void numero5(string[] r) {
            RunOnUiThread(() => est5.Text = r[0]);
            RunOnUiThread(() => num51.Text = r[1]);
            RunOnUiThread(() => num52.Text = r[2]);
            RunOnUiThread(() => num53.Text = r[3]);
            RunOnUiThread(() => num54.Text = r[4]);
            RunOnUiThread(() => num55.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota5 = r;
        }
        private void numero6(string[] r) {
            RunOnUiThread(() => est6.Text = r[0]);
            RunOnUiThread(() => num61.Text = r[1]);
            RunOnUiThread(() => num62.Text = r[2]);
            RunOnUiThread(() => num63.Text = r[3]);
            RunOnUiThread(() => num64.Text = r[4]);
            RunOnUiThread(() => num65.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota6 = r;
        }
        private void numero7(string[] r) {
            RunOnUiThread(() => est7.Text = r[0]);
            RunOnUiThread(() => num71.Text = r[1]);
            RunOnUiThread(() => num72.Text = r[2]);
            RunOnUiThread(() => num73.Text = r[3]);
            RunOnUiThread(() => num74.Text = r[4]);
            RunOnUiThread(() => num75.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota7 = r;
        }
        private void numero8(string[] r) {
            RunOnUiThread(() => est8.Text = r[0]);
            RunOnUiThread(() => num81.Text = r[1]);
            RunOnUiThread(() => num82.Text = r[2]);
            RunOnUiThread(() => num83.Text = r[3]);
            RunOnUiThread(() => num84.Text = r[4]);
            RunOnUiThread(() => num85.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota8 = r;
        }
        private void numero9(string[] r) {
            RunOnUiThread(() => est9.Text = r[0]);
            RunOnUiThread(() => num91.Text = r[1]);
            RunOnUiThread(() => num92.Text = r[2]);
            RunOnUiThread(() => num93.Text = r[3]);
            RunOnUiThread(() => num94.Text = r[4]);
            RunOnUiThread(() => num95.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota9 = r;
        }
        private void numero10(string[] r) {
            RunOnUiThread(() => est10.Text = r[0]);
            RunOnUiThread(() => num101.Text = r[1]);
            RunOnUiThread(() => num102.Text = r[2]);
            RunOnUiThread(() => num103.Text = r[3]);
            RunOnUiThread(() => num104.Text = r[4]);
            RunOnUiThread(() => num105.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota10 = r;
        }
        private void numero11(string[] r) {
            RunOnUiThread(() => est11.Text = r[0]);
            RunOnUiThread(() => num111.Text = r[1]);
            RunOnUiThread(() => num112.Text = r[2]);
            RunOnUiThread(() => num113.Text = r[3]);
            RunOnUiThread(() => num114.Text = r[4]);
            RunOnUiThread(() => num115.Text = r[5]);
            GLOBALI.ULTIMA_ESTRAZIONE.ruota11 = r;
        }


        #endregion

    }
}
