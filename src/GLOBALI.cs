/*
 * Gathers app-wide static state: a vin.struttura_vincite in ULTIMA_ESTRAZIONE, two result lists
 * and a totals object of vin types, and three float totals starting at zero. Every field is public
 * and static, so all callers share them and may replace them.
 */
using System.Collections.Generic;

namespace sistemi_lite_free
{
    class GLOBALI
    {
        public static sistemi_lite_free.vin.struttura_vincite ULTIMA_ESTRAZIONE = new vin.struttura_vincite();

        //risultato controlli vincite
        public static List<sistemi_lite_free.vin.risultato_vincita> RISULTATO_CONTROLLO_VINCITA
            = new List<vin.risultato_vincita>();
        public static List<sistemi_lite_free.vin.risultato_vincita_euro> RISULTATO_CONTROLLO_VINCITA_EURO
            = new List<vin.risultato_vincita_euro>();
        public static sistemi_lite_free.vin.risultato_vincite_totali RISULTATO_CONTROLLO_VINCITA_TOTALE
            = new vin.risultato_vincite_totali();

        //totali euro per ruota
        public static float TOTALE_EURO_RUOTA = 0;
        public static float TOTALE_EURO_TUTTE = 0;
        public static float TOTALE_SPESA = 0;
    }
}
