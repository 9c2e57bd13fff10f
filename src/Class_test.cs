/*
 * Scores number combinations against an archive of draws: for each draw and each of the eleven
 * groups from bari to nazionale, it counts how many combinations hit exactly 1, 2, 3, 4 or 5 of
 * that group's five numbers. esegui_test zeroes the 55 static counters x1_1 to x11_5 and calls
 * carica_anno_in_lista to fill archi from the text. Then, for every draw, group and combination,
 * it adds up the per-number results of the matching controlla_numero_* method and increments the
 * counter named by that total. Matching compares strings exactly, and since the counters are
 * static, each run overwrites the previous results for every reader.
 */
using System;
using System.Collections.Generic;
using sistemi_lite_free.archivio;
namespace sistemi_lite_free
{
    class Class_test
    {
        /// <summary>
        /// Parsed draws, one Archivio per accepted ';'-separated piece; a new list replaces it at
        /// the start of each esegui_test call.
        /// </summary>
        List<Archivio> archi;

        /*
         * variabili test
         */
        //bari
        public static int x1_1 = 0,x1_2 =0,x1_3=0,x1_4=0, x1_5 = 0;

        //cagliari
        public static int x2_1 = 0, x2_2 = 0, x2_3 = 0, x2_4 = 0, x2_5 = 0;

        //firenze
        public static int x3_1 = 0, x3_2 = 0, x3_3 = 0, x3_4 = 0, x3_5 = 0;

        //genova
        public static int x4_1 = 0, x4_2 = 0, x4_3 = 0, x4_4 = 0, x4_5 = 0;

        //milano
        public static int x5_1 = 0, x5_2 = 0, x5_3 = 0, x5_4 = 0, x5_5 = 0;

        //napoli
        public static int x6_1 = 0, x6_2 = 0, x6_3 = 0, x6_4 = 0, x6_5 = 0;

        //palermo
        public static int x7_1 = 0, x7_2 = 0, x7_3 = 0, x7_4 = 0, x7_5 = 0;

        //roma
        public static int x8_1 = 0, x8_2 = 0, x8_3 = 0, x8_4 = 0, x8_5 = 0;

        //torino
        public static int x9_1 = 0, x9_2 = 0, x9_3 = 0, x9_4 = 0, x9_5 = 0;

        //venezia
        public static int x10_1 = 0, x10_2 = 0, x10_3 = 0, x10_4 = 0, x10_5 = 0;

        //nazionale
        public static int x11_1 = 0, x11_2 = 0, x11_3 = 0, x11_4 = 0, x11_5 = 0;


        /// <summary>
        /// contenuto_testo is the archive text read by carica_anno_in_lista, and numeri holds the
        /// combinations to score. Example: the combination {"5","12","40"} against a draw whose
        /// bari fields are "12","5","77","3","90" gives tot 2, so x1_2 goes up by 1. Every other
        /// group is scored the same way on its own five fields.
        /// </summary>
        public void esegui_test(String contenuto_testo,List<struttura_sistema_lotto> numeri)
        {
            //azzera tutti i risultati
            x1_1 = 0; x1_2 = 0; x1_3 = 0; x1_4 = 0; x1_5 = 0;
            // Together with the bari line, every counter restarts at zero, so the totals describe
            // only this call's archive and combinations.
            x2_1 = 0; x2_2 = 0; x2_3 = 0; x2_4 = 0; x2_5 = 0;
            x3_1 = 0; x3_2 = 0; x3_3 = 0; x3_4 = 0; x3_5 = 0;
            x4_1 = 0; x4_2 = 0; x4_3 = 0; x4_4 = 0; x4_5 = 0;
            x5_1 = 0; x5_2 = 0; x5_3 = 0; x5_4 = 0; x5_5 = 0;
            x6_1 = 0; x6_2 = 0; x6_3 = 0; x6_4 = 0; x6_5 = 0;
            x7_1 = 0; x7_2 = 0; x7_3 = 0; x7_4 = 0; x7_5 = 0;
            x8_1 = 0; x8_2 = 0; x8_3 = 0; x8_4 = 0; x8_5 = 0;
            x9_1 = 0; x9_2 = 0; x9_3 = 0; x9_4 = 0; x9_5 = 0;
            x10_1 = 0; x10_2 = 0; x10_3 = 0; x10_4 = 0; x10_5 = 0;
            x11_1 = 0; x11_2 = 0; x11_3 = 0; x11_4 = 0; x11_5 = 0;

            // The list must exist before carica_anno_in_lista runs, because that method adds to
            // archi; a new list also drops the draws from any earlier call.
            archi = new List<Archivio>();

            //caricamento archivioin lista
            carica_anno_in_lista(contenuto_testo);

            // Counts pile up across draws. With 100 draws and 3 combinations, the five bari
            // counters can together reach at most 300, one per draw-combination pair with at least
            // one hit.
            foreach (Archivio ar in archi)
            {
                //bari
                for (int i=0;i<numeri.Count;i++)
                {
                    // An empty combinazione leaves tot at 0, so that combination adds to no
                    // counter.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    // Combinations may have different lengths; a longer one has more numbers that
                    // can each add a hit.
                    for (int s =0;s<sisti.Length;s++)
                    {
                        // Each number adds 1 when it equals any of the draw's five bari values, so
                        // tot is how many of the combination's numbers came out on bari.
                        tot += controlla_numero_bari(sisti[s], ar);
                    }
                    // Totals from 1 to 5 pick a counter; a total of 0, or anything above 5,
                    // changes nothing.
                    switch(tot)
                    {
                        // Counters count combination-draw pairs, not draws: if two combinations
                        // each hit one bari number in the same draw, x1_1 rises by 2.
                        case 1:
                            x1_1++;
                            break;
                        case 2:
                            x1_2++;
                            break;
                        case 3:
                            x1_3++;
                            break;
                        case 4:
                            x1_4++;
                            break;
                        // Five hits need at least five numbers in the combination, since each
                        // number adds at most 1.
                        case 5:
                            x1_5++;
                            break;
                    }
                }
                //cagliari
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Same scoring for cagliari, on record fields 7 to 11, into x2_1 to x2_5.
                    // Example: {"8","9"} against cagliari fields that include "8" and "9" gives
                    // tot 2 and x2_2 rises by 1.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_cagliari(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x2_1++;
                            break;
                        case 2:
                            x2_2++;
                            break;
                        case 3:
                            x2_3++;
                            break;
                        case 4:
                            x2_4++;
                            break;
                        case 5:
                            x2_5++;
                            break;
                    }
                }
                //firenze
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Firenze, fields 12 to 16, into x3_1 to x3_5. Example: {"10","20"} where only
                    // "20" is among the firenze fields gives tot 1 and x3_1 rises by 1.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_firenze(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x3_1++;
                            break;
                        case 2:
                            x3_2++;
                            break;
                        case 3:
                            x3_3++;
                            break;
                        case 4:
                            x3_4++;
                            break;
                        case 5:
                            x3_5++;
                            break;
                    }
                }
                //genova
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Genova, fields 17 to 21, into x4_1 to x4_5. A combination with no genova hit
                    // leaves all five counters unchanged.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_genova(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x4_1++;
                            break;
                        case 2:
                            x4_2++;
                            break;
                        case 3:
                            x4_3++;
                            break;
                        case 4:
                            x4_4++;
                            break;
                        case 5:
                            x4_5++;
                            break;
                    }
                }
                //milano
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Milano, fields 22 to 26, into x5_1 to x5_5. Example: three matching numbers
                    // give tot 3 and x5_3 rises by 1.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_milano(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x5_1++;
                            break;
                        case 2:
                            x5_2++;
                            break;
                        case 3:
                            x5_3++;
                            break;
                        case 4:
                            x5_4++;
                            break;
                        case 5:
                            x5_5++;
                            break;
                    }
                }
                //napoli
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Napoli, fields 27 to 31, into x6_1 to x6_5, scored per combination exactly
                    // as for bari.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_napoli(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x6_1++;
                            break;
                        case 2:
                            x6_2++;
                            break;
                        case 3:
                            x6_3++;
                            break;
                        case 4:
                            x6_4++;
                            break;
                        case 5:
                            x6_5++;
                            break;
                    }
                }
                //palermo
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Palermo, fields 32 to 36, into x7_1 to x7_5. Example: four matching numbers
                    // out of a five-number combination give tot 4 and x7_4 rises by 1.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_palermo(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x7_1++;
                            break;
                        case 2:
                            x7_2++;
                            break;
                        case 3:
                            x7_3++;
                            break;
                        case 4:
                            x7_4++;
                            break;
                        case 5:
                            x7_5++;
                            break;
                    }
                }
                //roma
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Roma, fields 37 to 41, into x8_1 to x8_5.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_roma(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x8_1++;
                            break;
                        case 2:
                            x8_2++;
                            break;
                        case 3:
                            x8_3++;
                            break;
                        case 4:
                            x8_4++;
                            break;
                        case 5:
                            x8_5++;
                            break;
                    }
                }
                //torino
                for (int i = 0; i < numeri.Count; i++)
                {
                    // Torino, fields 42 to 46, into x9_1 to x9_5. Example: all five numbers
                    // matching give tot 5 and x9_5 rises by 1.
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_torino(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x9_1++;
                            break;
                        case 2:
                            x9_2++;
                            break;
                        case 3:
                            x9_3++;
                            break;
                        case 4:
                            x9_4++;
                            break;
                        case 5:
                            x9_5++;
                            break;
                    }
                }
                // This block has no label and scores venezia: fields 47 to 51, into x10_1 to
                // x10_5.
                for (int i = 0; i < numeri.Count; i++)
                {
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_venezia(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x10_1++;
                            break;
                        case 2:
                            x10_2++;
                            break;
                        case 3:
                            x10_3++;
                            break;
                        case 4:
                            x10_4++;
                            break;
                        case 5:
                            x10_5++;
                            break;
                    }
                }
                // Also unlabelled, this block scores nazionale, the last five fields 52 to 56,
                // into x11_1 to x11_5.
                for (int i = 0; i < numeri.Count; i++)
                {
                    String[] sisti = numeri[i].combinazione;
                    int tot = 0;
                    for (int s = 0; s < sisti.Length; s++)
                    {
                        tot += controlla_numero_nazionale(sisti[s], ar);
                    }
                    switch (tot)
                    {
                        case 1:
                            x11_1++;
                            break;
                        case 2:
                            x11_2++;
                            break;
                        case 3:
                            x11_3++;
                            break;
                        case 4:
                            x11_4++;
                            break;
                        case 5:
                            x11_5++;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Parses the archive text: pieces between ';' are draws, and each draw's pieces between
        /// ',' are fields. Fields 0 and 1 are not stored. Fields 2 to 56 give five values per
        /// group, in the order bari, cagliari, firenze, genova, milano, napoli, palermo, roma,
        /// torino, venezia, nazionale, and fields past 56 are ignored. Values are kept as raw
        /// strings with no trimming, so a field " 5" will not later match "5".
        /// </summary>
        private void carica_anno_in_lista(String testo)
        {
            //prima cosa divido per ogni estrazione
            var estrazioni_divise = testo.Split(';');
            Archivio ar = new Archivio();
            //ciclo i dati
            for (int x = 0; x < estrazioni_divise.Length; x++)
            {
                //divido ID-DATA e i numeri dell'estrazione
                var campi_estrazioni = estrazioni_divise[x].Split(',');
                // A draw with fewer than 57 fields, such as an empty piece after a trailing ';',
                // is skipped.
                if (campi_estrazioni.Length < 57) continue;

                //estrazione
                ar = new Archivio();
                // A new Archivio per draw matters because archi stores references; filling one
                // shared object would leave every entry holding the last draw's values.
                ar.bari1 = campi_estrazioni[2];
                ar.bari2 = campi_estrazioni[3];
                ar.bari3 = campi_estrazioni[4];
                ar.bari4 = campi_estrazioni[5];
                ar.bari5 = campi_estrazioni[6];
                ar.cagliari1 = campi_estrazioni[7];
                ar.cagliari2 = campi_estrazioni[8];
                ar.cagliari3 = campi_estrazioni[9];
                ar.cagliari4 = campi_estrazioni[10];
                ar.cagliari5 = campi_estrazioni[11];
                ar.firenze1 = campi_estrazioni[12];
                ar.firenze2 = campi_estrazioni[13];
                ar.firenze3 = campi_estrazioni[14];
                ar.firenze4 = campi_estrazioni[15];
                ar.firenze5 = campi_estrazioni[16];
                ar.genova1 = campi_estrazioni[17];
                ar.genova2 = campi_estrazioni[18];
                ar.genova3 = campi_estrazioni[19];
                ar.genova4 = campi_estrazioni[20];
                ar.genova5 = campi_estrazioni[21];
                ar.milano1 = campi_estrazioni[22];
                ar.milano2 = campi_estrazioni[23];
                ar.milano3 = campi_estrazioni[24];
                ar.milano4 = campi_estrazioni[25];
                ar.milano5 = campi_estrazioni[26];
                ar.napoli1 = campi_estrazioni[27];
                ar.napoli2 = campi_estrazioni[28];
                ar.napoli3 = campi_estrazioni[29];
                ar.napoli4 = campi_estrazioni[30];
                ar.napoli5 = campi_estrazioni[31];
                ar.palermo1 = campi_estrazioni[32];
                ar.palermo2 = campi_estrazioni[33];
                ar.palermo3 = campi_estrazioni[34];
                ar.palermo4 = campi_estrazioni[35];
                ar.palermo5 = campi_estrazioni[36];
                ar.roma1 = campi_estrazioni[37];
                ar.roma2 = campi_estrazioni[38];
                ar.roma3 = campi_estrazioni[39];
                ar.roma4 = campi_estrazioni[40];
                ar.roma5 = campi_estrazioni[41];
                ar.torino1 = campi_estrazioni[42];
                ar.torino2 = campi_estrazioni[43];
                ar.torino3 = campi_estrazioni[44];
                ar.torino4 = campi_estrazioni[45];
                ar.torino5 = campi_estrazioni[46];
                ar.venezia1 = campi_estrazioni[47];
                ar.venezia2 = campi_estrazioni[48];
                ar.venezia3 = campi_estrazioni[49];
                ar.venezia4 = campi_estrazioni[50];
                ar.venezia5 = campi_estrazioni[51];
                // nazionale reads the highest index, 56, which is why a draw needs at least 57
                // fields to pass the check above.
                ar.nazionale1 = campi_estrazioni[52];
                ar.nazionale2 = campi_estrazioni[53];
                ar.nazionale3 = campi_estrazioni[54];
                ar.nazionale4 = campi_estrazioni[55];
                ar.nazionale5 = campi_estrazioni[56];
                //aggiungi in archivio
                archi.Add(ar);
            }
        }
        private String rit_num(String t)
        {
            //divido per ogni parte
            var tt = t.Split('\t');

            String temp = "";
            for (int i=0;i<tt.Length ;i++)
            {
                bool numerico = false;
                try
                {
                    numerico = string_is_numeric(tt[i]);
                }
                catch (Exception ex)
                {
                    numerico = false;
                }
                if (numerico)
                {
                    temp += ritorna_numeri(tt[i]) + ";";
                }
            }
            char[] tempCh = temp.ToCharArray();
            Array.Resize(ref tempCh, tempCh.Length - 1);
            return new string(tempCh);
        }

        private String ritorna_numeri(String testo)
        {
            char[] c = testo.ToCharArray();
            String value = "";
            for (int i=0;i < c.Length;i++)
            {
                bool trovato = false;
                switch (c[i])
                {

                    case '1':
                        trovato = true;
                        break;
                    case '2':
                        trovato = true;
                        break;
                    case '3':
                        trovato = true;
                        break;
                    case '4':
                        trovato = true;
                        break;
                    case '5':
                        trovato = true;
                        break;
                    case '6':
                        trovato = true;
                        break;
                    case '7':
                        trovato = true;
                        break;
                    case '8':
                        trovato = true;
                        break;
                    case '9':
                        trovato = true;
                        break;
                    case '0':
                        trovato = true;
                        break;
                    case '.':
                        trovato = true;
                        break;
                    case ',':
                        trovato = true;
                        break;
                }
                if (trovato)
                {
                    value += c[i].ToString();
                }
            }
            return value;
        }
        public bool string_is_numeric(String testo)
        {
            int x = Convert.ToInt32(testo);
            return int.TryParse("123",out x);
        }

        ///////////////////////////////////BARI
        private int controlla_numero_bari(String numero,Archivio arc)
        {
            // Returns 1 at the first of the five bari fields equal to numero, and 0 otherwise, so
            // a value repeated in the draw still counts once. string.Equals here is ordinal and
            // case sensitive, so "7" and "07" differ; a null numero throws.
            if (numero.Equals(arc.bari1))
                return 1;
            else if (numero.Equals(arc.bari2))
                return 1;
            else if (numero.Equals(arc.bari3))
                return 1;
            else if (numero.Equals(arc.bari4))
                return 1;
            else if (numero.Equals(arc.bari5))
                return 1;
            // Reached when no field matches, including fields that are null, since Equals with a
            // null argument returns false.
            return 0;
        }

        /////////////////////////////////CAGLIARI
        private int controlla_numero_cagliari(String numero, Archivio arc)
        {
            // Same rule over the five cagliari fields: numero "7" against "07" returns 0, because
            // only identical strings match.
            if (numero.Equals(arc.cagliari1))
                return 1;
            else if (numero.Equals(arc.cagliari2))
                return 1;
            else if (numero.Equals(arc.cagliari3))
                return 1;
            else if (numero.Equals(arc.cagliari4))
                return 1;
            else if (numero.Equals(arc.cagliari5))
                return 1;
            return 0;
        }

        ////////////////////////////////////FIRENZE
        private int controlla_numero_firenze(String numero, Archivio arc)
        {
            // Same rule for firenze; at most 1 is returned even if numero appears in two firenze
            // fields.
            if (numero.Equals(arc.firenze1))
                return 1;
            else if (numero.Equals(arc.firenze2))
                return 1;
            else if (numero.Equals(arc.firenze3))
                return 1;
            else if (numero.Equals(arc.firenze4))
                return 1;
            else if (numero.Equals(arc.firenze5))
                return 1;
            return 0;
        }

        ////////////////////////////GENOVA
        private int controlla_numero_genova(String numero, Archivio arc)
        {
            // Same rule for genova: with fields "1","2","3","4","5", numero "4" returns 1 and "40"
            // returns 0.
            if (numero.Equals(arc.genova1))
                return 1;
            else if (numero.Equals(arc.genova2))
                return 1;
            else if (numero.Equals(arc.genova3))
                return 1;
            else if (numero.Equals(arc.genova4))
                return 1;
            else if (numero.Equals(arc.genova5))
                return 1;
            return 0;
        }

        ///////////////////////////////MILANO
        private int controlla_numero_milano(String numero, Archivio arc)
        {
            // Same rule for milano; only the five milano fields of arc are compared.
            if (numero.Equals(arc.milano1))
                return 1;
            else if (numero.Equals(arc.milano2))
                return 1;
            else if (numero.Equals(arc.milano3))
                return 1;
            else if (numero.Equals(arc.milano4))
                return 1;
            else if (numero.Equals(arc.milano5))
                return 1;
            return 0;
        }

        ///////////////////////////NAPOLI
        private int controlla_numero_napoli(String numero, Archivio arc)
        {
            // Same rule for napoli: with fields "11","22","33","44","55", numero "33" returns 1.
            if (numero.Equals(arc.napoli1))
                return 1;
            else if (numero.Equals(arc.napoli2))
                return 1;
            else if (numero.Equals(arc.napoli3))
                return 1;
            else if (numero.Equals(arc.napoli4))
                return 1;
            else if (numero.Equals(arc.napoli5))
                return 1;
            return 0;
        }

        //////////////////////////PALERMO
        private int controlla_numero_palermo(String numero, Archivio arc)
        {
            // Same rule for palermo; a numero with spaces around it never equals an untrimmed
            // field.
            if (numero.Equals(arc.palermo1))
                return 1;
            else if (numero.Equals(arc.palermo2))
                return 1;
            else if (numero.Equals(arc.palermo3))
                return 1;
            else if (numero.Equals(arc.palermo4))
                return 1;
            else if (numero.Equals(arc.palermo5))
                return 1;
            return 0;
        }

        /////////////////////////ROMA
        private int controlla_numero_roma(String numero, Archivio arc)
        {
            // Same rule for roma: with fields "9","18","27","36","45", numero "18" returns 1 and
            // "81" returns 0.
            if (numero.Equals(arc.roma1))
                return 1;
            else if (numero.Equals(arc.roma2))
                return 1;
            else if (numero.Equals(arc.roma3))
                return 1;
            else if (numero.Equals(arc.roma4))
                return 1;
            else if (numero.Equals(arc.roma5))
                return 1;
            return 0;
        }

        ///////////////////////////////TORINO
        private int controlla_numero_torino(String numero, Archivio arc)
        {
            // Same rule for torino, comparing numero against torino1 through torino5 in turn.
            if (numero.Equals(arc.torino1))
                return 1;
            else if (numero.Equals(arc.torino2))
                return 1;
            else if (numero.Equals(arc.torino3))
                return 1;
            else if (numero.Equals(arc.torino4))
                return 1;
            else if (numero.Equals(arc.torino5))
                return 1;
            return 0;
        }

        ////////////////////////////VENEZIA
        private int controlla_numero_venezia(String numero, Archivio arc)
        {
            // Same rule for venezia, over fields venezia1 to venezia5.
            if (numero.Equals(arc.venezia1))
                return 1;
            else if (numero.Equals(arc.venezia2))
                return 1;
            else if (numero.Equals(arc.venezia3))
                return 1;
            else if (numero.Equals(arc.venezia4))
                return 1;
            else if (numero.Equals(arc.venezia5))
                return 1;
            return 0;
        }

        ////////////////////////NAZIONALE
        private int controlla_numero_nazionale(String numero, Archivio arc)
        {
            // Same rule for nazionale, the fields parsed from indexes 52 to 56.
            if (numero.Equals(arc.nazionale1))
                return 1;
            else if (numero.Equals(arc.nazionale2))
                return 1;
            else if (numero.Equals(arc.nazionale3))
                return 1;
            else if (numero.Equals(arc.nazionale4))
                return 1;
            else if (numero.Equals(arc.nazionale5))
                return 1;
            return 0;
        }
    }
}
