using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.App;
using Android.Widget;

namespace sistemi_lite_free.sistemi
{
    /// <summary>
    /// Saves the system held by Class_elaboratore_combinazioni to the projects folder and loads it back.
    /// The file, split on ';', gives the type first and then one field per combination (as
    /// MainActivity.carica_salvataggi reads it): a field is the ten slots split by ',' (blank ones
    /// kept) and then the stakes ambo, terno, quaterna and cinquina, each after a ':'. The five groups,
    /// as the comma list divisore_numeri takes, follow the last combination on a line of their own.
    /// Example: "sistema 15;1,19,37,...,:0:1:0:0;...\n1,2,3,...,75".
    /// </summary>
    class Class_salvataggio
    {
        public bool salva(Activity act, string nome)
        {
            try
            {
                string testo = Class_elaboratore_combinazioni.tipo_sistemi;
                foreach (struttura_sistema_lotto lot in Class_elaboratore_combinazioni.lista_combinazioni)
                {
                    testo = testo + ";" + string.Join(",", lot.combinazione) + ":" + numero_testo(lot.ambo) + ":" + numero_testo(lot.terno) + ":" + numero_testo(lot.quaterna) + ":" + numero_testo(lot.cinquina);
                }
                //i gruppi su una riga a parte dopo l'ultima combinazione
                List<string> gruppi = new List<string>();
                foreach (string[] gruppo in Class_elaboratore_combinazioni.numeri)
                {
                    gruppi.AddRange(gruppo);
                }
                testo = testo + System.Environment.NewLine + string.Join(",", gruppi);

                StreamWriter wes = new StreamWriter(MainActivity.percorso_cartella_progetti + "/" + nome + ".s");
                using (wes)
                {
                    wes.Write(testo);
                }
            }
            catch (Exception ex)
            {
                Class_errori err = new Class_errori();
                err.scrivi_errore("Class_salvataggio.salva", ex.ToString());
                Toast.MakeText(act, "Errore nel salvataggio del sistema", ToastLength.Short).Show();
                return false;
            }
            return true;
        }

        public bool carica(Activity act, string nome)
        {
            string percorso = MainActivity.percorso_cartella_progetti + "/" + nome + ".s";
            if (!File.Exists(percorso))
            {
                Toast.MakeText(act, "Errore nel caricamento del salvataggio", ToastLength.Short).Show();
                return false;
            }
            try
            {
                string tst = "";
                StreamReader reader = new StreamReader(percorso);
                using (reader)
                {
                    tst = reader.ReadToEnd();
                }
                string[] righe = tst.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
                string[] campi = righe[0].Split(';');
                string tipo = campi[0];

                Class_elaboratore_combinazioni ele = new Class_elaboratore_combinazioni();
                List<struttura_sistema_lotto> lista = new List<struttura_sistema_lotto>();
                for (int i = 1; i < campi.Length; i++)
                {
                    string[] parti = campi[i].Split(':');
                    struttura_sistema_lotto lot = new struttura_sistema_lotto();
                    lot.combinazione = parti[0].Split(',');
                    lot.ambo = numero_float(parti[1]);
                    lot.terno = numero_float(parti[2]);
                    lot.quaterna = numero_float(parti[3]);
                    lot.cinquina = numero_float(parti[4]);
                    //le quote si calcolano di nuovo sui numeri non vuoti, come fanno i costruttori
                    int quanti = 0;
                    foreach (string n in lot.combinazione)
                    {
                        if (n != "") quanti++;
                    }
                    lot.quote_ruota = ele.calcola_vincite(quanti, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
                    lot.quote_tutte = ele.calcola_vincite_tutte(lot.quote_ruota);
                    lista.Add(lot);
                }

                // divisore_numeri knows no "sistema statistico": it returns false and leaves numeri
                // empty, and such a project opens only as Numeri.
                ele.divisore_numeri(righe[1], tipo);
                Class_elaboratore_combinazioni.tipo_sistemi = tipo;
                Class_elaboratore_combinazioni.lista_combinazioni = lista;
            }
            catch (Exception ex)
            {
                Class_errori err = new Class_errori();
                err.scrivi_errore("Class_salvataggio.carica", ex.ToString());
                Toast.MakeText(act, "Errore nel caricamento del salvataggio", ToastLength.Short).Show();
                return false;
            }
            return true;
        }

        //le puntate si scrivono e si leggono col punto, su ogni telefono
        private string numero_testo(float n)
        {
            return Convert.ToString(n, CultureInfo.InvariantCulture);
        }

        private float numero_float(string n)
        {
            return Convert.ToSingle(n, CultureInfo.InvariantCulture);
        }
    }
}
