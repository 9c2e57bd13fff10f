using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Shows the system held by Class_elaboratore_combinazioni: its type, how many combinations, the
    /// total stake and a row per combination. The win check and the test on a past year fill
    /// linear_vincite and linear_test through carica_vincite and carica_test.
    /// </summary>
    [Activity(Label = "Sistema", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, Theme = "@style/Theme.Custom")]
    public partial class Activity_visualizza_sistema : Activity
    {
        TextView text_tipo;
        TextView text_combinazioni;
        TextView text_spesa;
        Button button_salva;
        ListView lista;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_visualizza_sistema);
            //il resto
            text_tipo = FindViewById<TextView>(Resource.Id.textView_tipo_sistema);
            text_combinazioni = FindViewById<TextView>(Resource.Id.textView_numero_giocate);
            text_spesa = FindViewById<TextView>(Resource.Id.textView_totale_spesa);
            button_salva = FindViewById<Button>(Resource.Id.button_salva);
            lista = FindViewById<ListView>(Resource.Id.listView_lista_combinazioni);

            button_salva.Click += button_salva_click;

            //la spesa totale è la somma delle puntate di tutte le combinazioni
            float spesa = 0;
            foreach (struttura_sistema_lotto lot in Class_elaboratore_combinazioni.lista_combinazioni)
            {
                spesa = spesa + lot.estratto + lot.ambo + lot.terno + lot.quaterna + lot.cinquina;
            }

            text_tipo.Text = Class_elaboratore_combinazioni.tipo_sistemi;
            text_combinazioni.Text = "Combinazioni " + Class_elaboratore_combinazioni.lista_combinazioni.Count;
            text_spesa.Text = "Spesa totale " + Convert.ToString(spesa) + " euro";

            lista.Adapter = new Class_custom_listview_combinazioni(this, Class_elaboratore_combinazioni.lista_combinazioni);

            carica_vincite();
            carica_test();
        }

        //controllo vincite sull'ultima estrazione, in linear_vincite
        partial void carica_vincite();

        //test del sistema su un anno passato, in linear_test
        partial void carica_test();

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

        private void button_salva_click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity_salva));
        }
    }

    /// <summary>
    /// A row per combination (layout_custom_listview): its numbers without the blank slots, then
    /// for each tier the stake and what it pays on one wheel and on all wheels.
    /// </summary>
    class Class_custom_listview_combinazioni : BaseAdapter<struttura_sistema_lotto>
    {
        readonly Activity context;
        readonly List<struttura_sistema_lotto> items;

        public Class_custom_listview_combinazioni(Activity context, List<struttura_sistema_lotto> items)
        {
            this.context = context;
            this.items = items;
        }

        public override struttura_sistema_lotto this[int position] => items[position];
        public override int Count => items.Count;
        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.layout_custom_listview, null);
            struttura_sistema_lotto lot = items[position];
            string numeri = "";
            foreach (string n in lot.combinazione)
            {
                if (n == "") continue;
                numeri = numeri + (numeri == "" ? "" : " ") + n;
            }
            view.FindViewById<TextView>(Resource.Id.textView_num).Text = numeri;
            view.FindViewById<TextView>(Resource.Id.textView_ambo).Text = testo_sorte("Ambo", lot.ambo, lot.quote_ruota.ambo, lot.quote_tutte.ambo);
            view.FindViewById<TextView>(Resource.Id.textView_terno).Text = testo_sorte("Terno", lot.terno, lot.quote_ruota.terno, lot.quote_tutte.terno);
            view.FindViewById<TextView>(Resource.Id.textView_quaterna).Text = testo_sorte("Quaterna", lot.quaterna, lot.quote_ruota.quaterna, lot.quote_tutte.quaterna);
            view.FindViewById<TextView>(Resource.Id.textView_cinquina).Text = testo_sorte("Cinquina", lot.cinquina, lot.quote_ruota.cinquina, lot.quote_tutte.cinquina);
            return view;
        }

        //puntata della sorte e vincita su una ruota e su tutte le ruote
        private string testo_sorte(string sorte, float puntata, float ruota, float tutte)
        {
            return sorte + " " + Convert.ToString(puntata) + " - ruota " + Convert.ToString(ruota) + " - tutte " + Convert.ToString(tutte);
        }
    }
}
