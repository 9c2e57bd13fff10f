using System.Collections.Generic;

namespace sistemi_lite_free.statistica
{
    /// <summary>
    /// The statistics read by MainActivity.leggi_statistiche: a row per wheel for the delays and
    /// frequencies ("number", "value" pairs flattened), the frequent combinations as flat lists.
    /// </summary>
    public class struttura_statistiche
    {
        public List<string[]> ritardi, frequenze_17, frequenze_3_anni, frequenze_assoluta, ambate_rit;
        public string[] ambi_fre, terno_fre, quaterna_fre, ambi_rit;
    }
}
