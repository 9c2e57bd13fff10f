namespace sistemi_lite_free
{
    /// <summary>
    /// One combination of a system: its ten slots (blank where unused), its stakes on each tier and
    /// what it pays on one wheel and on all wheels. A struct: builders change a copy and assign it back.
    /// </summary>
    public struct struttura_sistema_lotto
    {
        public string[] combinazione;
        public float estratto, ambo, terno, quaterna, cinquina;
        public vincite quote_ruota, quote_tutte;
    }

    /// <summary>
    /// What each tier pays.
    /// </summary>
    public class vincite
    {
        public float ambo, terno, quaterna, cinquina;
    }
}
