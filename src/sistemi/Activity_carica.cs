/*
 * Shows the files in MainActivity.percorso_cartella_progetti as a list of names without extension.
 * Tapping a row loads that name, and a long press deletes it after a yes/no dialog. carica_lista
 * builds lista_s and the adapter together, and it runs from OnCreate, from OnResume and after a
 * successful delete, so both click handlers can index lista_s with the tapped row's position.
 * After a successful load, the static tipo decides whether Activity_visualizza_sistema starts or
 * Class_elaboratore_combinazioni.apri_sistema runs.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using System;
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using sistemi_lite_free.componenti;

namespace sistemi_lite_free.sistemi
{
    [Activity(Label = "Carica", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, Theme = "@style/Theme.Custom")]
    public class Activity_carica : Activity
    {

        ListView lista;

        List<lista_semplice> lista_s;

        /// <summary>
        /// Selects the branch click_list takes after a load: numeri starts
        /// Activity_visualizza_sistema, and progetto calls apri_sistema on a new
        /// Class_elaboratore_combinazioni.
        /// </summary>
        public enum tipo_carica
        {
            numeri,progetto
        }

        /// <summary>
        /// Static, so the value outlives any single instance of this activity and is read only when
        /// a row is tapped. Left unassigned it holds numeri, the enum's zero value.
        /// </summary>
        public static tipo_carica tipo;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.custom_lista_salvataggi);
            //il resto

            lista = FindViewById<ListView>(Resource.Id.listView1);

            carica_lista();

            //quando clicco nella lista
            lista.ItemClick += click_list;

            //quando clicco a lungo sulla lista
            lista.ItemLongClick += Lista_ItemLongClick;

        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.Finish();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // forzo il garbage collector alla final banzai :)
            GC.Collect();

        }
        /// <summary>
        /// Rebuilding on every resume means that returning from another screen shows files added or
        /// removed meanwhile. On first start this repeats the load OnCreate has just done, and the
        /// null check skips it if OnCreate has not set lista.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            // forzo il garbage collector 
            GC.Collect();
            // il resto
            if (lista != null) { carica_lista(); }

        }

        /// <summary>
        /// Rebuilds the path by adding "/" and the ".s" extension to the displayed name. Only a
        /// delete that does not throw reloads the list; an exception shows a toast and leaves the
        /// rows as they are.
        /// </summary>
        private void Lista_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            string nome = lista_s[e.Position].testo;
            AlertDialog.Builder dialogo = new AlertDialog.Builder(this);
            dialogo.SetTitle("Eliminazione Salvataggio");
            dialogo.SetMessage("Sei sicuro di volere eliminare il salvataggio " + nome + " ?");
            dialogo.SetPositiveButton("SI", delegate (object senderAlert, DialogClickEventArgs args)
            {
                try
                {
                     File.Delete(MainActivity.percorso_cartella_progetti + "/" + nome + ".s");
                   
                }
                catch (Exception)
                {
                    Toast.MakeText(this, "Errore nell eliminazione del salvataggio", ToastLength.Short).Show();
                    return;
                }
                carica_lista();
                
            });
            dialogo.SetNegativeButton("No", delegate (object senderAlert, DialogClickEventArgs args) { return; });

            Dialog alert = dialogo.Create();
            alert.Show();

        }

      

        private void carica_lista()
        {

            lista_s = new List<lista_semplice>();
            //prendo il numero di file presente nella cartella dei salvataggi
            DirectoryInfo d = new DirectoryInfo(MainActivity.percorso_cartella_progetti);
            // Every file in the folder is listed whatever its extension, cut to its name without
            // extension, in the order GetFiles returns them. An empty folder gives an empty array
            // and an empty list.
            string[] file = new string[d.GetFiles().Length];
            int cont = 0;
            //prendo i nomi dei salvataggi e li ordino in base al tipo d salvataggio
            foreach (FileInfo f in d.GetFiles())
            {
                file[cont] = Path.GetFileNameWithoutExtension(f.Name);
                cont++;
            }

            lista_s = new List<lista_semplice>();

            for (int i = 0; i < file.Length; i++)
            {
                lista_s.Add(new lista_semplice { testo = file[i] });
            }

            //custom list adapter
            Class_custom_listview_semplice adapter = new Class_custom_listview_semplice(this, lista_s);

            //imposto la lsita
            lista.Adapter = adapter;

        }

        /// <summary>
        /// When carica returns false the list is rebuilt and no next screen opens. An exception
        /// from loading, or from starting the next step, ends in a single error toast.
        /// </summary>
        private void click_list(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                string nome = lista_s[e.Position].testo;

                Class_salvataggio sal = new Class_salvataggio();
                if (!sal.carica(this, nome))
                {
                    carica_lista();
                    return;
                }

                switch (tipo)
                {
                    case tipo_carica.numeri:
                        StartActivity(typeof(Activity_visualizza_sistema));
                        break;
                    case tipo_carica.progetto:
                        new Class_elaboratore_combinazioni().apri_sistema(this);
                        break;
                }
            }
            catch (Exception)
            {
                Toast.MakeText(this, "Errore nel caricamento del salvataggio", ToastLength.Short).Show();
            }
        }
    }
}
