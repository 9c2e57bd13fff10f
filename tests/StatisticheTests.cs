namespace Tests;

/// <summary>Stat tab: Carica statistiche and the two kinds of statistics screen.</summary>
public class StatisticheTests
{
    /// <summary>
    /// 18 draws of 2026; in draw k wheel w holds group (k-1+w) mod 18, group g being 5g+1 .. 5g+5.
    /// Every number is drawn once per wheel: on Bari 1..5 are 17 draws late, 6..10 are 16; on
    /// Venezia 46..50 are 17, 51..55 are 16. Each ambo inside a group is drawn 11 times; the
    /// groups last drawn longest ago are 10 (51..55, 7 draws ago), 11 (6), 12 (5), 13 (4).
    /// </summary>
    static ServerData Diciotto()
    {
        var server = new ServerData();
        server.WriteYear(2026, Enumerable.Range(1, 18).Select(k => ServerData.Draw(k, $"{k:00}/01/2026",
            w => Enumerable.Range(5 * ((k - 1 + w) % 18) + 1, 5).ToArray())).ToArray());
        return server;
    }

    [Fact]
    public void CaricaStatisticheShowsTheButtonsAndRitardi()
    {
        using var server = Diciotto();
        using var device = new DeviceSession();
        string output = device.Run(server.Api, "wait 4000", "tab Stat", "tap button_carica_statistiche", "wait 3000",
            "tap button_type_freq_ritardi");
        string carico = output[output.LastIndexOf("> wait 3000")..output.IndexOf("> tap button_type_freq_ritardi")];
        Assert.Contains("button_type_freq_ambi_ritardatari Button", carico);
        Assert.DoesNotContain("button_carica_statistiche", carico);
        Assert.Contains("textView TextView Ritardatari", output);
        Assert.Contains("textView_ruota_1_1 TextView 1  ", output);
        Assert.Contains("progressBar1 ProgressBar 17/17", output);
        Assert.Contains("textView_ruota_10_10 TextView 55", output);
        Assert.Contains("progressBar100 ProgressBar 16/17", output);
        Assert.Contains("textView_s_ruota_10_10 TextView 16", output);
    }

    [Fact]
    public void AmbiRitardatariShowsThreeValuesPerCell()
    {
        using var server = Diciotto();
        using var device = new DeviceSession();
        string output = device.Run(server.Api, "wait 4000", "tab Stat", "tap button_carica_statistiche", "wait 3000",
            "tap button_type_freq_ambi_ritardatari");
        Assert.Contains("titolo_me TextView Ambi ritardatari", output);
        Assert.Contains("Activity_statistiche_combinazioni_a1 TextView numeri 51-52 frequenza= 11 ult.= 7", output);
        // Cell 24 (first of the seventh row) and cell 39 (the last).
        Assert.Contains("Activity_statistiche_combinazioni_g1 TextView numeri 62-63 frequenza= 11 ult.= 5", output);
        Assert.Contains("Activity_statistiche_combinazioni_j4 TextView numeri 69-70 frequenza= 11 ult.= 4", output);
    }

    /// <summary>
    /// No server, or a server without draws (its valore is empty, which the parse rejects): the
    /// toast, the load button stays, and Sistema Statistico is still refused.
    /// </summary>
    [Theory]
    [InlineData(false, "Connessione assente")]
    [InlineData(true, "Errore nella lettura delle statistiche")]
    public void AFailedLoadToastsAndKeepsTheButtonsHidden(bool conServer, string toast)
    {
        using var server = new ServerData();
        using var device = new DeviceSession();
        // With no latest draw to show, the start takes a few seconds longer.
        string output = device.Run(conServer ? server.Api : ServerData.Offline, "wait 6000", "tab Stat",
            "tap button_carica_statistiche", "wait 3000", "tab Sist", "item lista_sistemi 11");
        // The toast may come before "> wait 3000" is printed: a refused connection fails at once.
        string carico = output[output.IndexOf("> tap button_carica_statistiche")..output.IndexOf("> tab Sist")];
        Assert.Contains("[toast] " + toast, carico);
        Assert.Contains("button_carica_statistiche Button", carico);
        Assert.DoesNotContain("linear_statistiche", carico);
        Assert.Contains("[toast] Carica le statistiche per accedere a questo servizio", output[output.IndexOf("> item")..]);
    }
}
