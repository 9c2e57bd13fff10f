namespace sistemi_lite_free.classi
{
    /// <summary>
    /// Only constructed by MainActivity.leggi_statistiche; it holds nothing.
    /// </summary>
    class Class_web
    {
    }
}
