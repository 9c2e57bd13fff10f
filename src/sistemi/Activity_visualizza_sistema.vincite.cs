using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using sistemi_lite_free.componenti;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// The wins of the system shown on the latest draw (layout_vincita in linear_vincite).
    /// </summary>
    public partial class Activity_visualizza_sistema
    {
        /// <summary>
        /// Only when the latest draw has loaded: otherwise GLOBALI may hold an older draw, so
        /// nothing is shown.
        /// </summary>
        partial void carica_vincite()
        {
            if (!MainActivity.caricamento_ok) return;

            View view = this.LayoutInflater.Inflate(Resource.Layout.layout_vincita, null);
            FindViewById<LinearLayout>(Resource.Id.linear_vincite).AddView(view);

            ListView lista_vincite = view.FindViewById<ListView>(Resource.Id.listView_vincite);
            TextView totale_ruota = view.FindViewById<TextView>(Resource.Id.textView_totale);
            TextView totale_tutte = view.FindViewById<TextView>(Resource.Id.textView_totale_euro);

            vin.Class_vincite vincite = new vin.Class_vincite();
            vincite.controllo_vincite(this);

            //una riga per vincita
            List<lista_semplice> righe = new List<lista_semplice>();
            for (int i = 0; i < GLOBALI.RISULTATO_CONTROLLO_VINCITA.Count; i++)
            {
                vin.risultato_vincita ris = GLOBALI.RISULTATO_CONTROLLO_VINCITA[i];
                vin.risultato_vincita_euro eur = GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO[i];
                lista_semplice riga = new lista_semplice();
                riga.testo = ris.ruota + ": " + numeri_testo(ris.combinazione) + " - usciti " + numeri_testo(ris.numeri_usciti)
                    + " - ruota " + eur.euro_ruota.ToString("0.00") + " € - tutte " + eur.euro_tutte.ToString("0.00") + " €";
                righe.Add(riga);
            }
            lista_vincite.Adapter = new Class_custom_listview_semplice(this, righe);

            totale_ruota.Text = "Totale vincita su ruota: " + GLOBALI.TOTALE_EURO_RUOTA.ToString("0.00") + " €";
            totale_tutte.Text = "Totale vincita su tutte: " + GLOBALI.TOTALE_EURO_TUTTE.ToString("0.00") + " €";
        }

        //numeri separati da spazio, senza gli spazi vuoti della combinazione
        private string numeri_testo(string[] numeri)
        {
            string testo = "";
            foreach (string n in numeri)
            {
                if (n == string.Empty) continue;
                if (testo != string.Empty) testo += " ";
                testo += n;
            }
            return testo;
        }
    }
}
