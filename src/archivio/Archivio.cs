/*
 * Holds one draw as text: five numbers for each of eleven wheels, in fields named by wheel and
 * position 1 to 5.
 */
namespace sistemi_lite_free.archivio
{
    /// <summary>
    /// One draw of the archive: the five numbers of each wheel.
    /// </summary>
    class Archivio
    {
        /// <summary>
        /// The wheels run in the order of the ruote array in Activity_archivio, with Bari first and
        /// Nazionale last.
        /// </summary>
        public string bari1, bari2, bari3, bari4, bari5;
        public string cagliari1, cagliari2, cagliari3, cagliari4, cagliari5;
        public string firenze1, firenze2, firenze3, firenze4, firenze5;
        public string genova1, genova2, genova3, genova4, genova5;
        public string milano1, milano2, milano3, milano4, milano5;
        public string napoli1, napoli2, napoli3, napoli4, napoli5;
        public string palermo1, palermo2, palermo3, palermo4, palermo5;
        public string roma1, roma2, roma3, roma4, roma5;
        public string torino1, torino2, torino3, torino4, torino5;
        public string venezia1, venezia2, venezia3, venezia4, venezia5;
        public string nazionale1, nazionale2, nazionale3, nazionale4, nazionale5;
    }
}
