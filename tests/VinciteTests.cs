/*
 * Runs the win check in-process by filling two static inputs, the combination list and the latest
 * draw, then reading the static result lists and totals it leaves in GLOBALI. Since every test
 * shares that static state, the "inprocess" collection keeps these tests from running in parallel
 * with the others in it, and Dispose resets each global afterwards. VinciteDeviceTests covers the
 * same check end to end: it serves a latest draw, writes two saved systems, and reads both the Sav
 * tab rows and the Numeri screens.
 */
using sistemi_lite_free;
using sistemi_lite_free.vin;

namespace Tests;

/// <summary>vin.Class_vincite.controllo_vincite on a system and a latest draw set in-process.</summary>
[Collection("inprocess")]
public class VinciteTests : IDisposable
{
    /// <summary>
    /// Numbers 61..85, which no combination here holds. Estrazione takes five of them at offset w %
    /// 5 * 5, so wheel 0 gets 61..65, wheel 4 gets 81..85, and wheel 5 starts again at 61.
    /// </summary>
    static readonly int[] Altri = Enumerable.Range(61, 25).ToArray();

    /// <summary>A combination of the given numbers (blank slots up to ten) with its stakes and quotes, as the builders make it.</summary>
    static struttura_sistema_lotto Combinazione(int[] numeri, float ambo, float terno, float quaterna)
    {
        var el = new Class_elaboratore_combinazioni();
        var lot = new struttura_sistema_lotto
        {
            combinazione = numeri.Select(n => n.ToString()).Concat(Enumerable.Repeat("", 10 - numeri.Length)).ToArray(),
            ambo = ambo, terno = terno, quaterna = quaterna,
        };
        // The per-wheel quotes depend on how many numbers the combination has and on each stake.
        // The tests expect the all-wheels quotes derived from them to be a tenth of these, for
        // example 4230 and 423.
        lot.quote_ruota = el.calcola_vincite(numeri.Length, ambo, terno, quaterna, 0);
        lot.quote_tutte = el.calcola_vincite_tutte(lot.quote_ruota);
        return lot;
    }

    /// <summary>The latest draw: the wheels given, the others numbers no combination here holds.</summary>
    static void Estrazione(Dictionary<int, int[]> ruote)
    {
        string[] nomi = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };
        // Each row is the wheel name followed by its five numbers as strings; any wheel missing
        // from ruote gets five numbers from Altri.
        var r = Enumerable.Range(0, 11).Select(w =>
            new[] { nomi[w] }.Concat((ruote.TryGetValue(w, out var n) ? n : Altri.Skip(w % 5 * 5).Take(5)).Select(x => x.ToString())).ToArray()).ToArray();
        GLOBALI.ULTIMA_ESTRAZIONE = new struttura_vincite
        {
            ruota1 = r[0], ruota2 = r[1], ruota3 = r[2], ruota4 = r[3], ruota5 = r[4], ruota6 = r[5],
            ruota7 = r[6], ruota8 = r[7], ruota9 = r[8], ruota10 = r[9], ruota11 = r[10],
        };
    }

    [Fact]
    public void TernoOnOneWheelPaysItsQuote()
    {
        Class_elaboratore_combinazioni.lista_combinazioni = new() { Combinazione(new[] { 10, 20, 30 }, 0, 1, 0) };
        // Bari holds 10, 20 and 30 in scattered positions, so the match does not depend on their
        // order.
        Estrazione(new() { [0] = new[] { 30, 77, 10, 88, 20 } });

        Assert.True(new Class_vincite().controllo_vincite(null));

        var vincita = Assert.Single(GLOBALI.RISULTATO_CONTROLLO_VINCITA);
        Assert.Equal("Bari", vincita.ruota);
        Assert.Equal(new[] { "10", "20", "30" }, vincita.numeri_usciti);
        var euro = Assert.Single(GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO);
        Assert.Equal(4230f, euro.euro_ruota);
        Assert.Equal(423f, euro.euro_tutte);
        Assert.Equal(4230f, GLOBALI.TOTALE_EURO_RUOTA);
        Assert.Equal(423f, GLOBALI.TOTALE_EURO_TUTTE);
        // The spend is the sum of the stakes, here the single terno stake of 1.
        Assert.Equal(1f, GLOBALI.TOTALE_SPESA);
    }

    [Fact]
    public void SeveralTiersAndWheelsAddUp()
    {
        // 4 numbers, ambo 1 and terno 1: ambo 39.17 / 3.92, terno 1057.5 / 105.75.
        // 5 numbers, quaterna 2: 45120 / 4512.
        Class_elaboratore_combinazioni.lista_combinazioni = new()
        {
            Combinazione(new[] { 10, 20, 30, 40 }, 1, 1, 0),
            Combinazione(new[] { 1, 2, 3, 4, 5 }, 0, 0, 2),
        };
        Estrazione(new()
        {
            [0] = new[] { 10, 20, 30, 77, 88 },  // 3 ambi and 1 terno: 3 * 39.17 + 1057.5
            [1] = new[] { 40, 10, 77, 88, 89 },  // 1 ambo: 39.17
            [2] = new[] { 1, 2, 3, 4, 90 },      // 1 quaterna (its 4 terni are not staked): 45120
        });

        Assert.True(new Class_vincite().controllo_vincite(null));

        Assert.Equal(new[] { "Bari", "Cagliari", "Firenze" }, GLOBALI.RISULTATO_CONTROLLO_VINCITA.Select(v => v.ruota));
        Assert.Equal(new[] { 1175.01, 39.17, 45120 }, GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO.Select(e => Math.Round(e.euro_ruota, 2)));
        Assert.Equal(new[] { 117.51, 3.92, 4512 }, GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO.Select(e => Math.Round(e.euro_tutte, 2)));
        // 1175.01 + 39.17 + 45120 = 46334.18.
        Assert.Equal(46334.18, GLOBALI.TOTALE_EURO_RUOTA, 1);
        // 117.51 + 3.92 + 4512 = 4633.43.
        Assert.Equal(4633.43, GLOBALI.TOTALE_EURO_TUTTE, 1);
        // The stakes add up as 1 + 1 + 2 = 4.
        Assert.Equal(4f, GLOBALI.TOTALE_SPESA);
    }

    [Fact]
    public void CountBelowTheStakedTierWinsNothingAndClearsTheLastCheck()
    {
        // Stale results are seeded first, so the emptiness asserted below shows that the check
        // clears the previous outcome.
        GLOBALI.RISULTATO_CONTROLLO_VINCITA.Add(new risultato_vincita());
        GLOBALI.TOTALE_EURO_RUOTA = 5;
        Class_elaboratore_combinazioni.lista_combinazioni = new() { Combinazione(new[] { 10, 20, 30 }, 0, 1, 0) };
        // Bari gives only an ambo, but the ambo stake is 0 and only the terno is staked.
        Estrazione(new() { [0] = new[] { 10, 20, 77, 88, 89 } });

        Assert.False(new Class_vincite().controllo_vincite(null));

        Assert.Empty(GLOBALI.RISULTATO_CONTROLLO_VINCITA);
        Assert.Empty(GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO);
        Assert.Equal(0f, GLOBALI.TOTALE_EURO_RUOTA);
    }

    public void Dispose()
    {
        // Every global a test writes is restored here, so the next test in the collection starts
        // from empty lists and zero totals.
        Class_elaboratore_combinazioni.lista_combinazioni = null;
        GLOBALI.ULTIMA_ESTRAZIONE = new struttura_vincite();
        GLOBALI.RISULTATO_CONTROLLO_VINCITA = new List<risultato_vincita>();
        GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO = new List<risultato_vincita_euro>();
        GLOBALI.TOTALE_EURO_RUOTA = 0;
        GLOBALI.TOTALE_EURO_TUTTE = 0;
        GLOBALI.TOTALE_SPESA = 0;
    }
}

/// <summary>The win check as the app joins it: Sav tab mark and the Numeri screen.</summary>
public class VinciteDeviceTests
{
    /// <summary>
    /// Served latest draw: Bari holds 10 20 30. The system staking terno on 10 20 30 carries the
    /// mark in the Sav tab and shows the win on Numeri; the one on 40 50 60 neither.
    /// </summary>
    [Fact]
    public void SavTabMarksTheWinningSystemAndNumeriShowsItsWin()
    {
        using var server = new ServerData();
        // The other wheels draw only numbers that are not multiples of ten, so 10 20 30 and 40 50
        // 60 can appear only on Bari.
        server.WriteYear(DateTime.Now.Year, ServerData.Draw(1, "01/12/" + DateTime.Now.Year,
            w => w == 0 ? new[] { 10, 20, 30, 77, 88 } : Enumerable.Range(1, 89).Where(n => n % 10 != 0).Skip(w * 5).Take(5).ToArray()));
        using var device = new DeviceSession();
        Directory.CreateDirectory(device.Progetti);
        File.WriteAllText(Path.Combine(device.Progetti, "vince.s"), "sistema 15;10,20,30,,,,,,,:0:1:0:0\n1,2,3,4,5,6,7,8,9,10,11,12,13,14,15");
        File.WriteAllText(Path.Combine(device.Progetti, "nessuna.s"), "sistema 15;40,50,60,,,,,,,:0:1:0:0\n1,2,3,4,5,6,7,8,9,10,11,12,13,14,15");

        // Item 0 is opened and its dialog declined, then "back" returns to the list before item 1
        // is opened the same way.
        string output = device.Run(server.Api, "wait 8000", "tab Sav",
            "item lista_salvataggi 0", "dialog negative", "back", "item lista_salvataggi 1", "dialog negative");

        // The line break after the row makes sure that " | Vincita" is the row's whole suffix, and
        // that the row without a win carries nothing after "combinazioni 1".
        Assert.Contains("] vince | sistema 15 | combinazioni 1 | Vincita" + Environment.NewLine, output);
        Assert.Contains("] nessuna | sistema 15 | combinazioni 1" + Environment.NewLine, output);
        Assert.Contains("[0] Bari: 10 20 30 - usciti 10 20 30 - ruota 4230.00 € - tutte 423.00 €", output);
        Assert.Contains("textView_totale TextView Totale vincita su ruota: 4230.00 €", output);
        Assert.Contains("listView_vincite ListView 0 rows", output);
    }
}
