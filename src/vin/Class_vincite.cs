using System.Collections.Generic;
using Android.App;

namespace sistemi_lite_free.vin
{
    /// <summary>
    /// Checks the loaded system against the latest draw.
    /// </summary>
    class Class_vincite
    {
        /// <summary>
        /// For each combination of Class_elaboratore_combinazioni.lista_combinazioni and each of the
        /// 11 wheels of GLOBALI.ULTIMA_ESTRAZIONE, counts the combination's numbers drawn there. A
        /// staked tier that the count reaches pays C(count, tier) times its quote: 3 numbers drawn
        /// on a terno give 1 terno, 4 give 4 terni. The results and totals in GLOBALI are rebuilt
        /// on every call; returns whether anything won.
        /// </summary>
        public bool controllo_vincite(Activity act)
        {
            //azzero i risultati precedenti
            GLOBALI.RISULTATO_CONTROLLO_VINCITA = new List<risultato_vincita>();
            GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO = new List<risultato_vincita_euro>();
            GLOBALI.TOTALE_EURO_RUOTA = 0;
            GLOBALI.TOTALE_EURO_TUTTE = 0;
            GLOBALI.TOTALE_SPESA = 0;

            string[][] ruote = new string[][] {
                GLOBALI.ULTIMA_ESTRAZIONE.ruota1, GLOBALI.ULTIMA_ESTRAZIONE.ruota2, GLOBALI.ULTIMA_ESTRAZIONE.ruota3,
                GLOBALI.ULTIMA_ESTRAZIONE.ruota4, GLOBALI.ULTIMA_ESTRAZIONE.ruota5, GLOBALI.ULTIMA_ESTRAZIONE.ruota6,
                GLOBALI.ULTIMA_ESTRAZIONE.ruota7, GLOBALI.ULTIMA_ESTRAZIONE.ruota8, GLOBALI.ULTIMA_ESTRAZIONE.ruota9,
                GLOBALI.ULTIMA_ESTRAZIONE.ruota10, GLOBALI.ULTIMA_ESTRAZIONE.ruota11 };

            Class_elaboratore_combinazioni el = new Class_elaboratore_combinazioni();

            foreach (struttura_sistema_lotto lot in Class_elaboratore_combinazioni.lista_combinazioni)
            {
                //spesa della combinazione
                GLOBALI.TOTALE_SPESA += lot.estratto + lot.ambo + lot.terno + lot.quaterna + lot.cinquina;

                foreach (string[] ruota in ruote)
                {
                    //numeri della combinazione usciti sulla ruota (ruota[0] è il nome)
                    List<string> usciti = new List<string>();
                    foreach (string numero in lot.combinazione)
                    {
                        for (int i = 1; i < ruota.Length; i++)
                        {
                            if (numero.Equals(ruota[i]))
                            {
                                usciti.Add(numero);
                                break;
                            }
                        }
                    }

                    // Counts below 2 leave every tier at 0, so they win nothing.
                    int ambi = 0, terni = 0, quaterne = 0, cinquine = 0;
                    el.calcola_combinazioni_vincite(usciti.Count, ref ambi, ref terni, ref quaterne, ref cinquine);

                    bool vinto = false;
                    float euro_ruota = 0, euro_tutte = 0;
                    if (lot.ambo > 0 && ambi > 0)
                    {
                        vinto = true;
                        euro_ruota += ambi * lot.quote_ruota.ambo;
                        euro_tutte += ambi * lot.quote_tutte.ambo;
                    }
                    if (lot.terno > 0 && terni > 0)
                    {
                        vinto = true;
                        euro_ruota += terni * lot.quote_ruota.terno;
                        euro_tutte += terni * lot.quote_tutte.terno;
                    }
                    if (lot.quaterna > 0 && quaterne > 0)
                    {
                        vinto = true;
                        euro_ruota += quaterne * lot.quote_ruota.quaterna;
                        euro_tutte += quaterne * lot.quote_tutte.quaterna;
                    }
                    if (lot.cinquina > 0 && cinquine > 0)
                    {
                        vinto = true;
                        euro_ruota += cinquine * lot.quote_ruota.cinquina;
                        euro_tutte += cinquine * lot.quote_tutte.cinquina;
                    }
                    if (!vinto) continue;

                    risultato_vincita ris = new risultato_vincita();
                    ris.ruota = ruota[0];
                    ris.combinazione = lot.combinazione;
                    ris.numeri_usciti = usciti.ToArray();
                    GLOBALI.RISULTATO_CONTROLLO_VINCITA.Add(ris);

                    risultato_vincita_euro eur = new risultato_vincita_euro();
                    eur.euro_ruota = euro_ruota;
                    eur.euro_tutte = euro_tutte;
                    GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO.Add(eur);

                    GLOBALI.TOTALE_EURO_RUOTA += euro_ruota;
                    GLOBALI.TOTALE_EURO_TUTTE += euro_tutte;
                }
            }
            return GLOBALI.RISULTATO_CONTROLLO_VINCITA.Count > 0;
        }
    }

    /// <summary>
    /// One win: the wheel's name, the combination and its numbers drawn there.
    /// </summary>
    class risultato_vincita
    {
        public string ruota;
        public string[] combinazione;
        public string[] numeri_usciti;
    }

    /// <summary>
    /// What the win at the same index of RISULTATO_CONTROLLO_VINCITA pays, played on that wheel
    /// alone and on all wheels.
    /// </summary>
    class risultato_vincita_euro
    {
        public float euro_ruota, euro_tutte;
    }

    class risultato_vincite_totali
    {
    }
}
