/*
 * Turns five groups of lotto numbers into a list of random, priced combinations and opens the
 * screen for a chosen system. elabora stores the system name and the groups in static fields, then
 * passes spend, risk and level to elaboratore_int, whose livello methods split the spend among the
 * ten-, nine-, eight- and five-number builders. Each builder draws through a combo method and
 * redraws while ugualianza finds the draw inside an earlier combination. It then sets stakes with
 * a rischio method, prices them with calcola_vincite and calcola_vincite_tutte, and appends to
 * lista_combinazioni. The static fields are shared by every instance and read later by
 * apri_sistema.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using static Android.Renderscripts.Sampler;
using Newtonsoft.Json;
using static Android.Renderscripts.ScriptGroup;
using sistemi_lite_free.sistemi;

namespace sistemi_lite_free
{
    /// <summary>
    /// The only instance state is the random source and its lock. The combination list, the group
    /// list and the system name live in static fields, so one run's results are visible to every
    /// other instance until the next elabora replaces them.
    /// </summary>
    class Class_elaboratore_combinazioni
    {

        /// <summary>
        /// Each value maps to one display string in tipo_to_string, and apri_sistema and
        /// divisore_numeri switch on those strings. A new value needs a matching case in all three
        /// places before it can be generated, opened or split.
        /// </summary>
        public enum tipo_sist
        {
            sistema_15,
            sistema_20,
            sistema_25,
            sistema_30,
            sistema_statistico,
            sistema_personalizzato_15,
            sistema_personalizzato_20,
            sistema_personalizzato_25,
            sistema_personalizzato_30,
            sistema_personalizzato_35,
            sistema_personalizzato_40,
            sistema_personalizzato_45,
        };

        /// <summary>
        /// Set by elabora from the enum and read by apri_sistema. It stays null until the first
        /// elabora, and an unmapped enum value leaves it as the empty string; apri_sistema sends
        /// both to its default branch.
        /// </summary>
        public static string tipo_sistemi;
        /// <summary>
        /// One generator per instance. RandomNumber is its only reader and locks syncLock around
        /// it, because System.Random is not safe for concurrent calls.
        /// </summary>
        readonly Random random = new Random();
        /// <summary>
        /// Guards only the random field; the static lists are not covered by it.
        /// </summary>
        readonly object syncLock = new object();
        /// <summary>
        /// Combinations of the current run. elabora replaces it with a fresh list, the builders
        /// append to it, and ugualianza compares each new draw against its entries, so it must be
        /// non-null before any builder runs.
        /// </summary>
        public static List<struttura_sistema_lotto> lista_combinazioni;
        /// <summary>
        /// The five number groups as arrays, in order a to e. inserisci_numeri stores the caller's
        /// own arrays, while divisore_numeri builds new arrays sliced from a comma-separated
        /// string.
        /// </summary>
        public static List<string[]> numeri;


        /// <summary>
        /// Runs one generation and reports whether every requested combination was added. costo
        /// reaches the level methods as euro, rischio picks the stake split in the rischio methods,
        /// and livello picks the level method; a livello outside 1 to 4 yields true with an empty
        /// list. Whenever a ten-number combination is drawn, every group needs at least two
        /// distinct values, or combo_10 keeps redrawing.
        /// </summary>
        public bool elabora(tipo_sist tipo_sistema, int costo, int rischio, int livello, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            // Cleared first, so ugualianza compares only against this run's combinations, and a
            // failed run leaves only what it managed to add.
            lista_combinazioni = new List<struttura_sistema_lotto>();
           // Assegnazione tipo gioco
            tipo_sistemi = tipo_to_string(tipo_sistema);

            //inserimento nel gruppo_numeri
            inserisci_numeri(a, b, c, d, e);
            //qui va tutto l'elaboratore
            try
            {
                // The levels and the combo builders may loop or index into the groups. Any failure
                // they raise surfaces here as an exception, a combination they cannot draw as a
                // false return.
                return elaboratore_int(rischio, costo, livello, a, b, c, d, e);
            }
            catch (Exception ex)
            {
                // Any exception from the level methods, such as an index error from an empty
                // group, is logged through Class_errori and turned into false. Combinations
                // appended before the throw stay in lista_combinazioni.
                Class_errori err = new Class_errori();
                err.scrivi_errore("Class_elaboratore_combinazioni.elaboratore_int",ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the exact strings that apri_sistema and divisore_numeri match on, so the
        /// spelling here must agree with their case labels character for character.
        /// </summary>
        private string tipo_to_string(tipo_sist t)
        {
            switch(t)
            {
                case tipo_sist.sistema_15:
                    return "sistema 15";

                case tipo_sist.sistema_20:
                    return "sistema 20";

                case tipo_sist.sistema_25:
                    return "sistema 25";

                case tipo_sist.sistema_30:
                    return "sistema 30";

                case tipo_sist.sistema_personalizzato_15:
                    return "sistema personalizzato 15";

                case tipo_sist.sistema_personalizzato_20:
                    return "sistema personalizzato 20";

                case tipo_sist.sistema_personalizzato_25:
                    return "sistema personalizzato 25";

                case tipo_sist.sistema_personalizzato_30:
                    return "sistema personalizzato 30";

                case tipo_sist.sistema_personalizzato_35:
                    return "sistema personalizzato 35";

                case tipo_sist.sistema_personalizzato_40:
                    return "sistema personalizzato 40";

                case tipo_sist.sistema_personalizzato_45:
                    return "sistema personalizzato 45";

                case tipo_sist.sistema_statistico:
                    return "sistema statistico";
                // Reached only for a value outside the declared members, such as a cast integer.
                // The error is logged, and the empty string matches no case in apri_sistema, which
                // then shows its toast.
                default:
                    Class_errori err = new Class_errori();
                    err.scrivi_errore("Class_elaboratore_combinazioni.tipo_to_string", "Sistema non presente");
                    return "";
            }
        }

        /// <summary>
        /// Starts the activity for the system named in tipo_sistemi, so elabora or other code that
        /// sets that field must run first. The static fields on the target activity are set before
        /// StartActivity, so they are already in place when the new activity is created.
        /// </summary>
        public void apri_sistema(Activity act)
        {
            

            // A null tipo_sistemi falls to default like any unknown string, because a C# string
            // switch with no null case sends null to default.
            switch(tipo_sistemi)
            {
                case "sistema 15":
                    // Each fixed-size system has its own activity, and only its carica flag is
                    // set.
                    Activity_sistema15.carica=true;
                    act.StartActivity(typeof(Activity_sistema15));
                    
                    break;
                case "sistema 20":
                    Activity_sistema20.carica = true;
                    act.StartActivity(typeof(Activity_sistema20));
                    break;
                case "sistema 25":
                    Activity_sistema25.carica = true;
                    act.StartActivity(typeof(Activity_sistema25));
                    break;
                case "sistema 30":
                    Activity_sistema30.carica = true;
                    act.StartActivity(typeof(Activity_sistema30));
                    break;
                case "sistema personalizzato 15":
                    // The personalised systems share one activity. NUMERO_COMBINAZIONI takes the
                    // size from the system name (15 to 45), and MASSIMO_COMBINAZIONI takes a cap
                    // of 20, 30 or 40 for sizes 15, 20 and 25, and 50 for every size from 30 up.
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 15;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 20;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 20":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 20;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 30;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 25":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 25;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 40;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 30":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 30;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 35":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 35;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 40":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 40;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                case "sistema personalizzato 45":
                    Activity_sistema_nuovo.carica = true;
                    Activity_sistema_nuovo.NUMERO_COMBINAZIONI = 45;
                    Activity_sistema_nuovo.MASSIMO_COMBINAZIONI = 50;
                    act.StartActivity(typeof(Activity_sistema_nuovo));
                    break;
                // Unlike the other branches, no carica flag or other static field is set before
                // this activity starts.
                case "sistema statistico":
                    act.StartActivity(typeof(Activity_sistema_ritardatari));
                    break;
                default:
                    // Reached for the empty string from tipo_to_string, for null, or for any other
                    // value. Nothing is started and only the short toast appears.
                    Toast.MakeText(act, "Non poi caricare questo progetto", ToastLength.Short).Show();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds numeri by slicing a comma-separated string into five equal consecutive groups.
        /// The group size comes from tipo: 3, 4, 5 and 6 for the 15, 20, 25 and 30 systems (plain
        /// or personalised), then 7, 8 and 9 for personalised 35, 40 and 45. An unknown tipo
        /// returns false, including the statistical one. Items past the needed count are ignored,
        /// and too few items throw IndexOutOfRangeException, which is not caught here.
        /// </summary>
        public bool divisore_numeri(string numer, string tipo)
        {
            // Replaced before the switch, so an unknown tipo leaves numeri as an empty list rather
            // than as the previous groups.
            numeri = new List<string[]>();
            string[] a=new string[0], b= new string[0], c= new string[0], d= new string[0], e= new string[0];
            // Split keeps surrounding spaces and empty entries, so "1, 2" yields " 2" as an item.
            // A null numer throws here, before the switch.
            string[] num = numer.Split(',');


            // Only tipo picks the group size; the count of items in numer is never checked against
            // it.
            switch (tipo)
            {
                case "sistema 15":
                    // Worked example for size 3: items 0-2 form a, 3-5 b, 6-8 c, 9-11 d and 12-14
                    // e. The plain and personalised variants of the same size slice identically.
                    a=new string[] { num[0],num[1],num[2] };
                    b=new string[] { num[3],num[4],num[5] };
                    c=new string[] { num[6],num[7],num[8] };
                    d=new string[] { num[9],num[10],num[11] };
                    e=new string[] { num[12],num[13],num[14] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;
                    

                case "sistema personalizzato 15":
                    a=new string[] { num[0],num[1],num[2] };
                    b = new string[] { num[3],num[4],num[5] };
                    c = new string[] { num[6],num[7],num[8] };
                    d = new string[] { num[9],num[10],num[11] };
                    e = new string[] { num[12],num[13],num[14] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                // Size 4 needs at least 20 items, and item k goes to group k / 4 at position k %
                // 4. For example, item 13 lands in d at position 1.
                case "sistema 20":
                    a=new string[] { num[0],num[1],num[2],num[3] };
                    b = new string[] { num[4],num[5],num[6],num[7] };
                    c = new string[] { num[8],num[9],num[10],num[11] };
                    d = new string[] { num[12],num[13],num[14],num[15] };
                    e = new string[] { num[16],num[17],num[18],num[19] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                case "sistema personalizzato 20":
                    a=new string[] { num[0],num[1],num[2],num[3] };
                    b=new string[] { num[4],num[5],num[6],num[7] };
                    c=new string[] { num[8],num[9],num[10],num[11] };
                    d=new string[] { num[12],num[13],num[14],num[15] };
                    e=new string[] { num[16],num[17],num[18],num[19] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                case "sistema 25":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4] };
                    b = new string[] { num[5],num[6],num[7],num[8],num[9] };
                    c = new string[] { num[10],num[11],num[12],num[13],num[14] };
                    d = new string[] { num[15],num[16],num[17],num[18],num[19] };
                    e = new string[] { num[20],num[21],num[22],num[23],num[24] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                case "sistema personalizzato 25":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4] };
                    b=new string[] { num[5],num[6],num[7],num[8],num[9] };
                    c=new string[] { num[10],num[11],num[12],num[13],num[14] };
                    d=new string[] { num[15],num[16],num[17],num[18],num[19] };
                    e=new string[] { num[20],num[21],num[22],num[23],num[24] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                case "sistema 30":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4],num[5] };
                    b=new string[] { num[6],num[7],num[8],num[9],num[10],num[11] };
                    c=new string[] { num[12],num[13],num[14],num[15],num[16],num[17] };
                    d=new string[] { num[18],num[19],num[20],num[21],num[22],num[23] };
                    e=new string[] { num[24],num[25],num[26],num[27],num[28],num[29] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                case "sistema personalizzato 30":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4],num[5] };
                    b=new string[] { num[6],num[7],num[8],num[9],num[10],num[11] };
                    c=new string[] { num[12],num[13],num[14],num[15],num[16],num[17] };
                    d=new string[] { num[18],num[19],num[20],num[21],num[22],num[23] };
                    e=new string[] { num[24],num[25],num[26],num[27],num[28],num[29] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;

                // Size 7: the highest index read is 34, so at least 35 items are required.
                case "sistema personalizzato 35":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4],num[5],num[6] };
                    b=new string[] { num[7],num[8],num[9],num[10],num[11],num[12],num[13] };
                    c=new string[] { num[14],num[15],num[16],num[17],num[18],num[19],num[20] };
                    d=new string[] { num[21],num[22],num[23],num[24],num[25],num[26],num[27] };
                    e=new string[] { num[28],num[29],num[30],num[31],num[32],num[33],num[34] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;
                case "sistema personalizzato 40":
                    a=new string[] { num[0],num[1],num[2],num[3],num[4],num[5],num[6],num[7] };
                    b=new string[] { num[8],num[9],num[10],num[11],num[12],num[13],num[14],num[15] };
                    c=new string[] { num[16],num[17],num[18],num[19],num[20],num[21],num[22],num[23] };
                    d=new string[] { num[24],num[25],num[26],num[27],num[28],num[29],num[30],num[31] };
                    e=new string[] { num[32],num[33],num[34],num[35],num[36],num[37],num[38],num[39] };

                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;
                case "sistema personalizzato 45":
                    // Size 9: 45 items are required, and e takes items 36 to 44.
                    a=new string[] { num[0],num[1],num[2],num[3],num[4],num[5],num[6],num[7],num[8] };
                    b=new string[] { num[9],num[10],num[11],num[12],num[13],num[14],num[15],num[16],num[17] };
                    c=new string[] { num[18],num[19],num[20],num[21],num[22],num[23],num[24],num[25],num[26] };
                    d=new string[] { num[27],num[28],num[29],num[30],num[31],num[32],num[33],num[34],num[35] };
                    e=new string[] { num[36],num[37],num[38],num[39],num[40],num[41],num[42],num[43],num[44] };
                   
                    numeri.Add(a);
                    numeri.Add(b);
                    numeri.Add(c);
                    numeri.Add(d);
                    numeri.Add(e);
                    return true;
                // Returns false with numeri already reset to an empty list.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Stores references to the caller's arrays, not copies, so later changes to those arrays
        /// show through numeri. The list order follows the parameter order a to e.
        /// </summary>
        void inserisci_numeri(string[] a,string[] b,string[] c,string[] d,string[] e)
        {
            numeri=new List<string[]>();
            numeri.Add(a);
            numeri.Add(b);
            numeri.Add(c);
            numeri.Add(d);
            numeri.Add(e);
        }

        /// <summary>
        /// Splits lista_numeri into five consecutive slices of Length / 5 items each, written into
        /// the ref arrays. Worked example: 17 items give a size of 3, items 0-14 fill the five
        /// groups, and items 15 and 16 fall outside every range and are dropped. Fewer than five
        /// items give size 0 and five empty arrays.
        /// </summary>
        private void divisore_gruppi(string[] lista_numeri, ref string[] gruppo1, ref string[] gruppo2, ref string[] gruppo3, ref string[] gruppo4, ref string[] gruppo5)
        {
            int dimen = lista_numeri.Length / 5;
            gruppo1 = new string[dimen];
            gruppo2 = new string[dimen];
            gruppo3 = new string[dimen];
            gruppo4 = new string[dimen];
            gruppo5 = new string[dimen];

            int conta = 0;
            // conta is the write index inside the current slice. It wraps to 0 after position
            // dimen - 1, which lines up with each slice boundary because every slice is dimen
            // long.
            for (int i = 0; i < lista_numeri.Length; i++)
            {
                if (i >= 0 && i < dimen) gruppo1[conta] = lista_numeri[i];
                if (i >= dimen && i < dimen * 2) gruppo2[conta] = lista_numeri[i];
                if (i >= 2 * (dimen) && i < dimen * 3) gruppo3[conta] = lista_numeri[i];
                if (i >= 3 * (dimen) && i < dimen * 4) gruppo4[conta] = lista_numeri[i];
                if (i >= 4 * (dimen) && i < dimen * 5) gruppo5[conta] = lista_numeri[i];
                // With dimen 0 the wrap test compares against -1 and never fires, but no range
                // test above matches either, so nothing is written.
                if (conta == dimen - 1) conta = 0;
                else conta++;
            }
        }


        /// <summary>
        /// Dispatches on the level and passes on the level method's result, so a combination that
        /// fails partway returns false.
        /// </summary>
        private bool elaboratore_int(int rischio,int euro,int livello,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            // Starts true, so an unmatched livello skips every builder and reports success with no
            // combinations.
            bool esito = true;
            switch(livello)
            {
                case 1:
                    esito = livello_1(rischio, euro, a, b, c, d, e);
                    break;
                case 2:
                    esito = livello_2(rischio, euro, a, b, c, d, e);
                    break;
                case 3:
                    esito = livello_3(rischio, euro, a, b, c, d, e);
                    break;
                case 4:
                    esito = livello_4(rischio, euro, a, b, c, d, e);
                    break;
            }

            return esito;
        }

        /// <summary>
        /// Spends one euro per combination, each staked at budget 1, so the number of combinations
        /// equals euro. The spend is filled in tiers: ten-number combinations first, then nine,
        /// eight and five numbers, with tier sizes set by the range euro falls in. Worked example:
        /// euro 25 gives 10 ten-number, 10 nine-number and 5 eight-number combinations. Only euro
        /// from 1 to 60 produces anything; other values return true with nothing added.
        /// </summary>
        private bool livello_1(int rischio, int euro, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool esito=false;
            // The ranges do not overlap, so exactly one block runs for any euro from 1 to 60.
            if (euro <= 10)
            {
                for (int i = 0; i < euro; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Euro 11 to 20 gives ten ten-number combinations, then one nine-number combination
            // for each euro above 10.
            if (euro > 10 && euro <= 20)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 10; i++)
                {
                    esito = nove_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 20 && euro <= 30)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 10; i++)
                {
                    esito = nove_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 20; i++)
                {
                    esito = otto_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 30 && euro <= 40)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 10; i++)
                {
                    esito = nove_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 10; i++)
                {
                    esito = otto_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 30; i++)
                {
                    esito = cinque_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // From 41 upward the nine- and eight-number tiers grow to 15 each, so euro 45 gives 10
            // + 15 + 15 combinations plus 5 five-number ones.
            if (euro > 40 && euro <= 50)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 15; i++)
                {
                    esito = nove_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 15; i++)
                {
                    esito = otto_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 40; i++)
                {
                    esito = cinque_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Here the ten-number tier also grows to 15 and the eight-number tier to 20, covering
            // 50 before the five-number remainder.
            if (euro > 50 && euro <= 60)
            {
                for (int i = 0; i < 15; i++)
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 15; i++)
                {
                    esito = nove_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 20; i++)
                {
                    esito = otto_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 50; i++)
                {
                    esito = cinque_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }

            // Every failed draw has already returned false, so reaching here means every planned
            // combination was appended.
            return true;
        }

        /// <summary>
        /// Pairs the spend into combinations staked at 2 each, after an odd euro is spent on one
        /// ten-number combination at budget 1. Worked example: euro 27 is odd, so one single leaves
        /// 26, which gives 5 ten-number, 5 nine-number and 3 eight-number combinations at 2, for 27
        /// in total. The odd check runs before the range checks, so euro 61 still reaches the last
        /// block as 60, while larger spends add at most the odd-step combination.
        /// </summary>
        private bool livello_2(int rischio, int euro, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool esito = false;
            bool val_dispari = false;
            // numero_dispari also reports negative odd values as odd, because C# keeps the sign of
            // %.
            val_dispari = numero_dispari(euro);
            if (val_dispari)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                euro--;
            }
            // Stops when euro was 0, or when the odd step used the whole spend (euro 1).
            if (euro == 0) return true;
            if (euro <= 10)
            {
                // Half of the even spend is the combination count. For example, euro 8 gives 4
                // ten-number combinations at 2.
                for (int i = 0; i < euro / 2; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 10 && euro <= 20)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                // After the odd step the remainder past 10 is even, so (euro - 10) / 2 loses
                // nothing to integer division.
                for (int i = 0; i < (euro - 10) / 2; i++)
                {
                    esito = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 20 && euro <= 30)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < (euro - 20) / 2; i++)
                {
                    esito = otto_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 30 && euro <= 40)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = otto_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < (euro - 30) / 2; i++)
                {
                    esito = cinque_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Tier counts of 5, 10 and 5 at stake 2 cover 40 of the spend before the five-number
            // remainder.
            if (euro > 40 && euro <= 50)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 10; i++)
                {
                    esito = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = otto_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < (euro - 40) / 2; i++)
                {
                    esito = cinque_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Tier counts of 10, 10 and 5 cover 50, so euro 56 then adds 3 five-number
            // combinations at 2.
            if (euro > 50 && euro <= 60)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 10; i++)
                {
                    esito = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = otto_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < (euro - 50) / 2; i++)
                {
                    esito = cinque_numeri(2, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Works in threes. A spend of 1 or 2 becomes that many ten-number combinations at budget
        /// 1. Otherwise single ten-number combinations at 1 are drawn until the remaining spend
        /// divides by 3, and the quotient is the count of combinations staked at 3. Worked example:
        /// euro 20 takes two singles (neither 20 nor 19 divides by 3), leaves 18, quotient 6,
        /// giving 5 ten-number and 1 nine-number combination at 3, for 2 + 18 = 20. Quotients from
        /// 1 to 20 are spread over the tiers.
        /// </summary>
        private bool livello_3(int rischio, int euro, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool esito=false;
            // Spends of 1 and 2 are below one stake of 3, so they become single combinations at
            // budget 1 and return at once.
            if (euro == 1)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                return true;
            }
            if (euro == 2)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                return true;
            }

            // For euro of 3 or more, at most two singles are drawn, since one of any three
            // consecutive integers is a multiple of 3.
            bool trovato = false;
            do
            {
                if (euro % 3 == 0) trovato = true;
                else
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                    euro--;
                }
            } while (!trovato);

             // From here on, euro counts combinations at stake 3, not money.
             euro = euro / 3;

            // A quotient of 0 (euro 0) matches no block, so the method returns true with nothing
            // added.
            if (euro >= 1 && euro <= 5)
            {
                for (int i = 0; i < euro; i++)
                {
                    esito = dieci_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }

            if (euro > 5 && euro <= 10)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 5; i++)
                {
                    esito = nove_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            if (euro > 10 && euro <= 15)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = nove_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 10; i++)
                {
                    esito = otto_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Quotients 16 to 20 use 10 ten-number and 5 nine-number combinations, then euro - 15
            // eight-number ones.
            if (euro > 15 && euro <= 20)
            {
                for (int i = 0; i < 10; i++)
                {
                    esito = dieci_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = nove_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 15; i++)
                {
                    esito = otto_numeri(3, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }

            return true;
        } 

        /// <summary>
        /// Same scheme as livello_3 with a divisor of 4. Spends of 1 to 3 become that many
        /// ten-number combinations at budget 1. Larger spends draw singles until a multiple of 4
        /// remains, and each quarter becomes one combination staked at 4. Worked example: euro 30
        /// draws two singles (for 30 and 29), leaves 28, quotient 7, giving 5 ten-number and 2
        /// nine-number combinations at 4, for 2 + 28 = 30. Only quotients 1 to 15 map to a block.
        /// </summary>
        private bool livello_4(int rischio, int euro, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool esito = false;
            if (euro == 1)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                return true;
            }
            if (euro == 2)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                return true;
            }
            if (euro == 3)
            {
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                esito = dieci_numeri(1, rischio, a, b, c, d, e);
                if (!esito) return false;
                return true;
            }

            // For euro of 4 or more, at most three singles are drawn before a multiple of 4 is
            // reached.
            bool trovato = false;
            do
            {
                if (euro % 4 == 0) trovato = true;
                else
                {
                    esito = dieci_numeri(1, rischio, a, b, c, d, e);
                    if (!esito) return false;
                    euro--;
                }
            } while (!trovato);
            // From here on, euro counts combinations at stake 4.
            euro = euro / 4;

            // Quotients up to 5 use only ten-number combinations. For example, euro 12 gives 3 of
            // them at stake 4.
            if (euro >= 1 && euro <= 5)
            {
                for (int i = 0; i < euro; i++)
                {
                    esito = dieci_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }

            if (euro > 5 && euro <= 10)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 5; i++)
                {
                    esito = nove_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }
            // Quotients 11 to 15 add euro - 10 eight-number combinations after the two tiers of 5.
            if (euro > 10 && euro <= 15)
            {
                for (int i = 0; i < 5; i++)
                {
                    esito = dieci_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < 5; i++)
                {
                    esito = nove_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
                for (int i = 0; i < euro - 10; i++)
                {
                    esito = otto_numeri(4, rischio, a, b, c, d, e);
                    if (!esito) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one ten-number combination, two distinct values from each group, stakes it with
        /// budget and rischi, and appends it to lista_combinazioni. A draw whose numbers all lie
        /// inside a stored combination is redrawn, up to 30 draws. If the 30th draw is still
        /// covered, false is returned and nothing is appended. The nine-, eight-, five-, four- and
        /// three-number builders follow the same steps with their own combo and rischio methods.
        /// </summary>
        private bool dieci_numeri(int budget,int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            // combo_10 itself loops until the ten values are distinct, so this loop only handles
            // overlap with earlier combinations.
            do
            {
                lot.combinazione = combo_10(a, b, c, d, e, a, b, c, d, e);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                // Counted after the check, so a unique 30th draw is still kept.
                if (trovato && quanti == 30) return false;
            } while (trovato);

            // The returned value is assigned back to lot, so the stakes set by rischio10 are the
            // ones priced below.
            lot = rischio10(budget, rischi, lot);

            // The first argument is the count of numbers played, which selects the factor row in
            // calcola_vincite. The estratto stake is not passed.
            vincite v = calcola_vincite(10, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);

            lot.quote_ruota = v;
            lot.quote_tutte = v1;
            // Appended only after pricing, so ugualianza sees this combination for every later
            // draw in the run.
            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Nine numbers: groups a to d give two values each and e gives one, because combo_9 is
        /// passed a to d again as its extra groups.
        /// </summary>
        private bool nove_numeri(int budget,int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            do
            {
                // Slot 9 comes back as the empty string, which ugualianza counts as already
                // matched.
                lot.combinazione = combo_9(a, b, c, d, e, a, b, c, d);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                if (trovato && quanti == 30) return false;
            } while (trovato);

            lot = rischio9(budget, rischi, lot);

            vincite v = calcola_vincite(9, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);

            lot.quote_ruota = v;
            lot.quote_tutte = v1;

            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Eight numbers: a to c give two values each, d and e give one each, and slots 8 and 9 are
        /// left empty.
        /// </summary>
        private bool otto_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            do
            {
                // Only three extra groups are passed, so combo_8 fills eight slots.
                lot.combinazione = combo_8(a, b, c, d, e, a, b, c);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                if (trovato && quanti == 30) return false;
            } while (trovato);
            lot = rischio8(budget, rischi, lot);

            vincite v = calcola_vincite(8, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);

            lot.quote_ruota = v;
            lot.quote_tutte = v1;
            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Five numbers, one per group, with slots 5 to 9 empty. combo_5 does no check among the
        /// five, so only the group contents keep them apart.
        /// </summary>
        private bool cinque_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            do
            {
                // With one value per group, the redraw below depends only on overlap with stored
                // combinations.
                lot.combinazione = combo_5(a, b, c, d, e);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                if (trovato && quanti == 30) return false;
            } while (trovato);

            lot = rischio5(budget, rischi, lot);

            vincite v = calcola_vincite(5, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);

            lot.quote_ruota = v;
            lot.quote_tutte = v1;
            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Four numbers from four groups, priced with the 4 row of calcola_vincite, which sets no
        /// cinquina figure.
        /// </summary>
        private bool quattro_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            do
            {
                lot.combinazione = combo_4(a, b, c, d);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                if (trovato && quanti == 30) return false;
            } while (trovato);

            lot = rischio4(budget, rischi, lot);

            vincite v = calcola_vincite(4, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);

            lot.quote_ruota = v;
            lot.quote_tutte = v1;
            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Three numbers from three groups. The 3 row of calcola_vincite prices only ambo and
        /// terno.
        /// </summary>
        private bool tre_numeri(int budget, int rischi, string[] a, string[] b, string[] c)
        {
            struttura_sistema_lotto lot = new struttura_sistema_lotto();
            int quanti = 0;
            bool trovato;
            do
            {
                lot.combinazione = combo_3(a, b, c);
                trovato = ugualianza(lot.combinazione);
                quanti++;
                if (trovato && quanti == 30) return false;
            } while (trovato);


            lot=rischio3(budget,rischi,lot);

            vincite v = calcola_vincite(3, lot.ambo, lot.terno, lot.quaterna, lot.cinquina);
            vincite v1 = calcola_vincite_tutte(v);
            lot.quote_ruota = v;
            lot.quote_tutte = v1;
            lista_combinazioni.Add(lot);
            return true;
        }

        /// <summary>
        /// Sets the five stake fields of a ten-number combination from the risk band named in each
        /// branch, and every branch zeroes estratto and ambo. The bands include their top value, so
        /// 25, 50, 75 and 100 belong to the lower band. Values at or below 25, negatives included,
        /// take the first band, and values above 100 return the combination with its stakes
        /// unchanged. Worked example: budget 3 and rischio 40 give terno 1.5 and quaterna 1.5.
        /// </summary>
        private struttura_sistema_lotto rischio10(int budget,int rischio,struttura_sistema_lotto lot)
        {
            //100% VINCITA A TERNO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A TERNO E 50% VINCITA A QUATERNA
            if (rischio > 25 && rischio <= 50)
            {   
                lot.estratto = 0;
                lot.ambo = 0;
                // The division is done in float, so an odd budget splits into real halves. For
                // example, budget 1 gives 0.5 and 0.5 rather than 0.
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A QUATERNA E 50% VINCITA A CINQUINA
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;
                return lot;
            }

            //100% VINCITA A CINQUINA
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                // budget converts implicitly to float here, to the same value Convert.ToSingle
                // gives in the other branches.
                lot.cinquina = budget;
                return lot;
            }

            // Reached only for rischio above 100.
            return lot;
        }

        /// <summary>
        /// Same bands and splits as rischio10, applied to nine-number combinations. A change to one
        /// method is not picked up by the other.
        /// </summary>
        private struttura_sistema_lotto rischio9(int budget, int rischio, struttura_sistema_lotto lot)
        {
            //100% VINCITA A TERNO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A TERNO E 50% VINCITA A QUATERNA
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A QUATERNA E 50% VINCITA A CINQUINA
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;
                return lot;
            }

            //100% VINCITA A CINQUINA
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = budget;
                return lot;
            }

            return lot;
        }

        /// <summary>
        /// Same as rischio9 for eight-number combinations, including the unchanged stakes above
        /// 100.
        /// </summary>
        private struttura_sistema_lotto rischio8(int budget, int rischio, struttura_sistema_lotto lot)
        {
            //100% VINCITA A TERNO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A TERNO E 50% VINCITA A QUATERNA
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA A QUATERNA E 50% VINCITA A CINQUINA
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;
                return lot;
            }

            //100% VINCITA A CINQUINA
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = budget;
                return lot;
            }

            return lot;
        }

        /// <summary>
        /// Five-number stakes sit lower: the lowest band puts money on ambo, and cinquina never
        /// takes the whole budget. The bands include their top value, as in rischio10. Worked
        /// example: budget 2 in the 51 to 75 band gives terno 0.5, quaterna 0.5 and cinquina 1.
        /// </summary>
        private struttura_sistema_lotto rischio5(int budget,int rischio,struttura_sistema_lotto lot)
        {
            //50% AMBO E 50% TERNO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA TERNO E 50% VINCITA A QUATERNA
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
                return lot;
            }

            //25% VINCITA TERNO, 25% VINCITA QUATERNA E 50% VINCITA CINQUINA
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                // Quarters are taken in float, so budget 1 gives 0.25 each for terno and quaterna.
                lot.terno = Convert.ToSingle(budget) / 4;
                lot.quaterna = Convert.ToSingle(budget) / 4;
                lot.cinquina = Convert.ToSingle(budget) / 2;
                return lot;
            }

            //50% VINCITA QUATERNA E 50% VINCITA CINQUINA
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;
                return lot;
            }
            return lot;
        }

        /// <summary>
        /// Four-number stakes never use cinquina, which the 4 row of calcola_vincite does not
        /// price. Worked example: budget 4 with rischio 30 gives ambo 1, terno 2 and quaterna 1.
        /// </summary>
        private struttura_sistema_lotto rischio4(int budget,int rischio,struttura_sistema_lotto lot)
        {
            //50% AMBO E 50% TERNO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //25% AMBO E 50% TERNO E 25% QUATERNA
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 4;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 4;
                lot.cinquina = 0;
                return lot;
            }

            //50% TERNO E 50% QUATERNA
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
                return lot;
            }

            //100% QUATERNA
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget);
                lot.cinquina = 0;
                return lot;
            }
            return lot;
        }

        /// <summary>
        /// Three-number stakes use only ambo and terno. The 26 to 50 and 51 to 75 bands give the
        /// same split, so moving between them changes nothing. Worked example: budget 1 with
        /// rischio 80 puts 1 on terno.
        /// </summary>
        private struttura_sistema_lotto rischio3(int budget, int rischio, struttura_sistema_lotto lot)
        {
            //100% VINCITA AD AMBO
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget);
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA AMBO 50% VINCITA A TERNO
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //50% VINCITA AMBO 50% VINCITA A TERNO
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }

            //100% VINCITA A TERNO
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
                return lot;
            }
            return lot;
        }

        /// <summary>
        /// Takes one number from each group in order. No uniqueness test runs here, so two groups
        /// holding the same value can put it in the combination twice.
        /// </summary>
        private string[] combo_5(string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            // Every combo method returns ten slots, so ugualianza can index 0 to 9 without a
            // length check. Unused slots hold the empty string.
            string[] combo = new string[10];
            combo[0] = random_1_numero(a);
            combo[1] = random_1_numero(b);
            combo[2] = random_1_numero(c);
            combo[3] = random_1_numero(d);
            combo[4] = random_1_numero(e);
            combo[5] = "";
            combo[6] = "";
            combo[7] = "";
            combo[8] = "";
            combo[9] = "";
            return combo;
        }

        /// <summary>
        /// Same shape as combo_5, with four drawn slots and six empty ones.
        /// </summary>
        private string[] combo_4(string[] a, string[] b, string[] c, string[] d)
        {
            string[] combo = new string[10];
            combo[0] = random_1_numero(a);
            combo[1] = random_1_numero(b);
            combo[2] = random_1_numero(c);
            combo[3] = random_1_numero(d);
            combo[4] = "";
            combo[5] = "";
            combo[6] = "";
            combo[7] = "";
            combo[8] = "";
            combo[9] = "";
            return combo;
        }

        /// <summary>
        /// Three drawn slots and seven empty ones.
        /// </summary>
        private string[] combo_3(string[] a, string[] b, string[] c)
        {
            string[] combo = new string[10];
            combo[0] = random_1_numero(a);
            combo[1] = random_1_numero(b);
            combo[2] = random_1_numero(c);
            combo[3] = "";
            combo[4] = "";
            combo[5] = "";
            combo[6] = "";
            combo[7] = "";
            combo[8] = "";
            combo[9] = "";
            return combo;
        }
        /// <summary>
        /// Two drawn slots and eight empty ones.
        /// </summary>
        private string[] combo_2(string[] a, string[] b)
        {
            string[] combo = new string[10];
            combo[0] = random_1_numero(a);
            combo[1] = random_1_numero(b);
            combo[2] = "";
            combo[3] = "";
            combo[4] = "";
            combo[5] = "";
            combo[6] = "";
            combo[7] = "";
            combo[8] = "";
            combo[9] = "";
            return combo;
        }

        /// <summary>
        /// Fills slots 0 to 4 with one value from each of the first five groups and slots 5 to 9
        /// with one from each of a1 to e1, then redraws all ten until no two slots are equal. The
        /// callers pass the same five groups twice, so each group gives two distinct values. A
        /// group with fewer than two distinct values makes every draw fail, and the loop does not
        /// end.
        /// </summary>
        private string[] combo_10(string[] a, string[] b, string[] c, string[] d, string[] e,
            string[] a1, string[] b1, string[] c1, string[] d1, string[] e1)
        {
            // Allocated once and refilled on each attempt, so the array returned holds the last,
            // fully distinct draw.
            string[] combo = new string[10];
            bool trovato = false;
            do
            {
                combo[0] = random_1_numero(a);
                combo[1] = random_1_numero(b);
                combo[2] = random_1_numero(c);
                combo[3] = random_1_numero(d);
                combo[4] = random_1_numero(e);
                // Second pick from each group. Because a1 to e1 are the same arrays as a to e, it
                // may repeat a value from slots 0 to 4, which the check below rejects.
                combo[5] = random_1_numero(a1);
                combo[6] = random_1_numero(b1);
                combo[7] = random_1_numero(c1);
                combo[8] = random_1_numero(d1);
                combo[9] = random_1_numero(e1);


                // The check goes over every ordered pair, which covers each pair twice. Any match
                // sets uguale, and the whole draw is made again.
                bool uguale = false;
                for (int i = 0; i < combo.Length; i++)
                {
                    for (int j = 0; j < combo.Length; j++)
                    {
                        if (i != j)
                        {
                            if (combo[i] == combo[j])
                            {
                                uguale = true;
                            }
                        }
                    }
                }
                // trovato is set only by a fully distinct draw. There is no attempt limit here,
                // unlike the 30-draw limit in the callers.
                if (!uguale) trovato = true;
            } while (!trovato);
            return combo;
        }

        /// <summary>
        /// Like combo_10 with nine drawn slots and slot 9 empty.
        /// </summary>
        private string[] combo_9(string[] a, string[] b, string[] c, string[] d, string[] e,
            string[] a1, string[] b1, string[] c1, string[] d1)
        {
            string[] combo = new string[10];
            bool trovato = false;
            do
            {
                combo[0] = random_1_numero(a);
                combo[1] = random_1_numero(b);
                combo[2] = random_1_numero(c);
                combo[3] = random_1_numero(d);
                combo[4] = random_1_numero(e);
                combo[5] = random_1_numero(a1);
                combo[6] = random_1_numero(b1);
                combo[7] = random_1_numero(c1);
                combo[8] = random_1_numero(d1);
                combo[9] = "";


                bool uguale = false;
                // Length - 1 limits the comparison to the nine drawn slots.
                for (int i = 0; i < combo.Length - 1; i++)
                {
                    for (int j = 0; j < combo.Length - 1; j++)
                    {
                        if (i != j)
                        {
                            if (combo[i] == combo[j])
                            {
                                uguale = true;
                            }
                        }
                    }
                }
                if (!uguale) trovato = true;
            } while (!trovato);
            return combo;
        }

        /// <summary>
        /// Like combo_10 with eight drawn slots, leaving slots 8 and 9 empty.
        /// </summary>
        private string[] combo_8(string[] a, string[] b, string[] c, string[] d, string[] e,
            string[] a1, string[] b1, string[] c1)
        {
            string[] combo = new string[10];
            bool trovato = false;
            do
            {
                combo[0] = random_1_numero(a);
                combo[1] = random_1_numero(b);
                combo[2] = random_1_numero(c);
                combo[3] = random_1_numero(d);
                combo[4] = random_1_numero(e);
                combo[5] = random_1_numero(a1);
                combo[6] = random_1_numero(b1);
                combo[7] = random_1_numero(c1);
                combo[8] = "";
                combo[9] = "";


                bool uguale = false;
                // Length - 2 keeps the two empty slots out of the test. They equal each other, so
                // including them would mark every draw as having a repeat and the loop would never
                // finish.
                for (int i = 0; i < combo.Length - 2; i++)
                {
                    for (int j = 0; j < combo.Length - 2; j++)
                    {
                        if (i != j)
                        {
                            if (combo[i] == combo[j])
                            {
                                uguale = true;
                            }
                        }
                    }
                }
                if (!uguale) trovato = true;
            } while (!trovato);
            return combo;
        }

        /// <summary>
        /// Draws five values, each from the whole of x, and redraws until all five differ, so x
        /// needs at least five distinct values or the loop does not end. The int overload of
        /// random_1_numero returns the values as strings.
        /// </summary>
        private string[] combo_5_libero(int[] x)
        {
            string[] combo5 = new string[5];
            bool trovato = false;
            do
            {
                // Any slot can pick any index, so with a small x repeats are common and are
                // removed only by the redraw.
                combo5[0] = random_1_numero(x);
                combo5[1] = random_1_numero(x);
                combo5[2] = random_1_numero(x);
                combo5[3] = random_1_numero(x);
                combo5[4] = random_1_numero(x);

                bool uguale = false;
                for (int i = 0; i < combo5.Length; i++)
                {
                    for (int j = 0; j < combo5.Length; j++)
                    {
                        if (i != j)
                        {
                            if (combo5[i] == combo5[j])
                            {
                                uguale = true;
                            }
                        }
                    }
                }
                if (!uguale) trovato = true;
            } while (!trovato);
            return combo5;
        }

        /// <summary>
        /// Random.Next treats its upper bound as exclusive, so the index runs from 0 to Length - 1.
        /// An empty group gives Next(0, 0), which returns 0, and the indexing then throws
        /// IndexOutOfRangeException, which elabora catches.
        /// </summary>
        private string random_1_numero(string[] gruppo)
        {
            int num = RandomNumber(0,gruppo.Length);
            return gruppo[num];
        }

        /// <summary>
        /// Same pick over an int array, returned through Convert.ToString so it compares with the
        /// string combinations.
        /// </summary>
        private string random_1_numero(int[] gruppo)
        {
            int num = RandomNumber(0, gruppo.Length);
            return Convert.ToString(gruppo[num]);
        }

        /// <summary>
        /// Every random draw in the class passes through this lock. min is inclusive and max
        /// exclusive, as in Random.Next.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            lock (syncLock)
            { // synchronize
                return random.Next(min, max);
            }
        }
        /// <summary>
        /// Returns true when some stored combination already contains every non-empty value of
        /// comb, in any order. Empty slots of comb count as matched, so a shorter combination is a
        /// duplicate when all its numbers appear in a single earlier combination. Worked example:
        /// against a stored 1 to 10, a five-number draw of 3, 7, 1, 9, 2 gives true, while a draw
        /// containing 11 gives false. With no stored combinations the loop does not run and the
        /// result is false.
        /// </summary>
        private bool ugualianza(string[] comb)
        {
            bool val1 = false, val2 = false, val3 = false, val4 = false, val5 = false;
            bool val6 = false, val7 = false, val8 = false, val9 = false, val10 = false;

            // The flags belong to one stored combination at a time. They are reset after each
            // non-match, so matches spread over different combinations are never added together.
            for (int i = 0; i < lista_combinazioni.Count; i++)
            {
                struttura_sistema_lotto lot = lista_combinazioni[i];
                // The blank tests sit inside the loop because the flags are cleared after each
                // stored combination.
                if (comb[0] == "") val1 = true;
                if (comb[1] == "") val2 = true;
                if (comb[2] == "") val3 = true;
                if (comb[3] == "") val4 = true;
                if (comb[4] == "") val5 = true;
                if (comb[5] == "") val6 = true;
                if (comb[6] == "") val7 = true;
                if (comb[7] == "") val8 = true;
                if (comb[8] == "") val9 = true;
                if (comb[9] == "") val10 = true;

                // Scans every slot of the stored combination, blank ones included. A stored blank
                // can only match a blank in comb, which is already flagged.
                for (int j = 0; j < lot.combinazione.Length; j++)
                {
                    if (lot.combinazione[j] == comb[0]) val1 = true;
                    if (lot.combinazione[j] == comb[1]) val2 = true;
                    if (lot.combinazione[j] == comb[2]) val3 = true;
                    if (lot.combinazione[j] == comb[3]) val4 = true;
                    if (lot.combinazione[j] == comb[4]) val5 = true;
                    if (lot.combinazione[j] == comb[5]) val6 = true;
                    if (lot.combinazione[j] == comb[6]) val7 = true;
                    if (lot.combinazione[j] == comb[7]) val8 = true;
                    if (lot.combinazione[j] == comb[8]) val9 = true;
                    if (lot.combinazione[j] == comb[9]) val10 = true;
                }
                // All ten flags must be set, one per slot of comb, so comb needs at least ten
                // slots, which every combo method provides.
                if (val1 == true && val2 == true && val3 == true && val4 == true &&
                    val5 == true && val6 == true && val7 == true && val8 == true &&
                    val9 == true && val10 == true)
                {
                    //valori uguali
                    return true;
                }
                else
                {
                    val1 = false; val2 = false; val3 = false; val4 = false; val5 = false;
                    val6 = false; val7 = false; val8 = false; val9 = false; val10 = false;
                }
            }

            // No stored combination covered comb.
            return false;
        }

        /// <summary>
        /// Multiplies each stake by a fixed factor that depends on how many numbers are played (3
        /// to 10), and rounds each result to two decimals through double. Worked example for 10
        /// numbers: a terno stake of 2 gives 64.5 and a quaterna stake of 1 gives 537.14. Counts
        /// outside 3 to 10 return a fresh vincite with no field set by this method.
        /// </summary>
        public vincite calcola_vincite(int numeri, float ambo, float terno, float quaterna, float cinquina)
        {
            vincite v = new vincite();
            switch (numeri)
            {
                case 10:
                    // Each product uses the stake set by the rischio method, so a zero stake gives
                    // a zero figure for that bet type.
                    v.ambo = ambo * 5.22f;
                    v.terno = terno * 32.25f;
                    v.quaterna = quaterna * 537.14f;
                    v.cinquina = cinquina * 22380.95f;

                    // Rounding goes through double because Math.Round has no float overload with a
                    // digit count. The value is then narrowed back to float, the nearest float to
                    // the two-decimal figure.
                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                case 9:
                    v.ambo = ambo * 6.53f;
                    v.terno = terno * 50.36f;
                    v.quaterna = quaterna * 895.24f;
                    v.cinquina = cinquina * 44761.9f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                case 8:
                    v.ambo = ambo * 8.39f;
                    v.terno = terno * 75.54f;
                    v.quaterna = quaterna * 1611.43f;
                    v.cinquina = cinquina * 100714.29f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                case 7:
                    v.ambo = ambo * 11.19f;
                    v.terno = terno * 120.86f;
                    v.quaterna = quaterna * 3222.86f;
                    v.cinquina = cinquina * 268571.44f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                case 6:
                    v.ambo = ambo * 15.67f;
                    v.terno = terno * 211.5f;
                    v.quaterna = quaterna * 7520f;
                    v.cinquina = cinquina * 940000f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                case 5:
                    v.ambo = ambo * 23.5f;
                    v.terno = terno * 423f;
                    v.quaterna = quaterna * 22560f;
                    v.cinquina = cinquina * 5640000f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
                    return v;
                // Four numbers: only ambo, terno and quaterna are priced, and cinquina keeps the
                // value a new vincite starts with.
                case 4:
                    v.ambo = ambo * 39.17f;
                    v.terno = terno * 1057.5f;
                    v.quaterna = quaterna * 112800f;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
                    return v;
                // Three numbers: only ambo and terno are priced. The terno factor is an int
                // literal that is converted to float in the product.
                case 3:
                    v.ambo = ambo * 78.33f;
                    v.terno = terno * 4230;

                    v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
                    v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
                    return v;
                // Covers counts below 3 or above 10, including 2, which has combination counts in
                // calcola_combinazioni_vincite but no factor row here.
                default:
                    return v;

            }
        }
        //DA RICHIAMARE DOPO AVER CALCOLATO LE VINCITE PER RUOTA SECCA
        public vincite calcola_vincite_tutte(vincite ruota)
        {
            // Divides each ruota figure by 10 and rounds again to two decimals. Worked example: a
            // quaterna figure of 537.14 becomes 53.714, rounded to 53.71.
            vincite v = new vincite();
            v.ambo = ruota.ambo / 10;
            v.terno = ruota.terno / 10;
            v.quaterna = ruota.quaterna / 10;
            v.cinquina = ruota.cinquina / 10;

            v.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(v.ambo), 2));
            v.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(v.terno), 2));
            v.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(v.quaterna), 2));
            v.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(v.cinquina), 2));
            return v;
        }

        /// <summary>
        /// Writes how many cinquine, quaterne, terni and ambi n played numbers contain: the
        /// binomial counts C(n,5), C(n,4), C(n,3) and C(n,2). Worked example: n = 6 gives 6, 15, 20
        /// and 15. For n outside 2 to 10, the ref arguments keep the values the caller passed.
        /// </summary>
        public void calcola_combinazioni_vincite(int numeri, ref int ambo, ref int terno, ref int quaterna, ref int cinquina)
        {
            switch (numeri)
            {
                // C(10,5) = 252, C(10,4) = 210, C(10,3) = 120 and C(10,2) = 45.
                case 10:
                    cinquina = 252;
                    quaterna = 210;
                    terno = 120;
                    ambo = 45;
                    return;
                    
                case 9:
                    cinquina = 126;
                    quaterna = 126;
                    terno=84;
                    ambo=36;
                    return;
                case 8:
                    cinquina=56;
                    quaterna=70;
                    terno=56;
                    ambo=28;
                    return;
                case 7:
                    cinquina=21;
                    quaterna=35;
                    terno=35;
                    ambo=21;
                    return;
                case 6:
                    cinquina=6;
                    quaterna=15;
                    terno=20;
                    ambo=15;
                    return;
                case 5:
                    cinquina=1;
                    quaterna=5;
                    terno=10;
                    ambo=10;
                    return;
                case 4:
                    cinquina=0;
                    quaterna=1;
                    terno=4;
                    ambo=6;
                    return;
                case 3:
                    cinquina=0;
                    quaterna=0;
                    terno=1;
                    ambo=3;
                    return;
                case 2:
                    cinquina=0;
                    quaterna=0;
                    terno=0;
                    ambo=1;
                    return;
            }
        }

        /// <summary>
        /// Tests for a remainder other than 0, not equal to 1, so negative odd numbers also count
        /// as odd (-3 % 2 is -1).
        /// </summary>
        public bool numero_dispari(int number)
        {
            return number % 2 != 0;
        }
    }
}
