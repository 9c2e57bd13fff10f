namespace Tests;

/// <summary>Sistema Statistico (sistemi.Activity_sistema_ritardatari): the 15 most delayed numbers of the loaded statistics.</summary>
public class RitardatariTests
{
    /// <summary>
    /// 36 draws (delay of draw i: 35 - i). On each wheel the targets are last drawn at the given
    /// draw; every other number is drawn again in draws 20..35, so its delay stays below 16.
    /// </summary>
    static int[][] Ruota(params (int Numero, int Estrazione)[] bersagli)
    {
        int[] altri = Enumerable.Range(1, 90).Except(bersagli.Select(b => b.Numero)).ToArray();
        return Enumerable.Range(0, 36).Select(i => i >= 20
            ? altri.Skip((i - 20) * 5).Take(5).ToArray()
            : bersagli.Where(b => b.Estrazione == i).Select(b => b.Numero).Concat(altri).Take(5).ToArray()).ToArray();
    }

    /// <summary>
    /// Bari: 10 (delay 35), 20 (33), 30 (31), 40 (29), 50 (27), 60 (25), 70 (23), 11 (21), ...;
    /// Cagliari: 10 again (34), 2 (32), 3 (30), 4 (28), 5 (26), 6 (24), 7 (22), 8 (20), ...;
    /// Nazionale: 90 (35), which the statistics leave out (they hold Bari to Venezia); the other
    /// wheels stay below 20. Longest first, each number once: 10 20 2 30 3 40 4 50 5
    /// 60 6 70 7 11 8, dealt round-robin into five groups of three.
    /// </summary>
    static void ScriviEstrazioni(ServerData server)
    {
        int[][] bari = Ruota((10, 0), (20, 2), (30, 4), (40, 6), (50, 8), (60, 10), (70, 12), (11, 14), (21, 16), (31, 18));
        int[][] cagliari = Ruota((10, 1), (2, 3), (3, 5), (4, 7), (5, 9), (6, 11), (7, 13), (8, 15), (9, 17), (12, 19));
        int[][] altre = Ruota((81, 16), (82, 16), (83, 16), (84, 17), (85, 17), (86, 17), (87, 18), (88, 18), (89, 19), (90, 19));
        int[][] nazionale = Ruota((90, 0), (82, 16), (83, 16), (84, 17), (85, 17), (86, 17), (87, 18), (88, 18), (89, 19), (81, 19));
        server.WriteYear(2025, Enumerable.Range(0, 36).Select(i =>
            ServerData.Draw(i + 1, (1 + i % 28).ToString("00") + "/" + (1 + i / 28).ToString("00") + "/2025",
                w => w == 0 ? bari[i] : w == 1 ? cagliari[i] : w == 10 ? nazionale[i] : altre[i])).ToArray());
    }

    static readonly string[] Apri = { "wait 8000", "tab Stat", "tap button_carica_statistiche", "wait 3000", "tab Sist", "item lista_sistemi 11" };

    [Fact]
    public void ShowsTheFifteenMostDelayedNumbersInFiveGroupsAndBuildsTheSystemFromThem()
    {
        using var server = new ServerData();
        ScriviEstrazioni(server);
        using var device = new DeviceSession();
        string output = device.Run(server.Api, Apri.Concat(new[] { "seek seekBar_costo 9", "tap button_elabora" }).ToArray());

        string[] attesi = { "10", "40", "6", "20", "4", "70", "2", "50", "7", "30", "5", "11", "3", "60", "8" };
        Assert.Contains("== Sistema Statistico ==" + Environment.NewLine + string.Join(Environment.NewLine,
            attesi.Select((n, i) => "  textView_numero" + (i + 1) + " TextView " + n)), output);
        Assert.Contains("textView_costo TextView 10", output);

        string sistema = output.Substring(output.LastIndexOf("> tap button_elabora"));
        Assert.Contains("textView_tipo_sistema TextView sistema statistico", sistema);
        var righe = sistema.Split(Environment.NewLine).Where(r => r.TrimStart().StartsWith("[")).ToList();
        Assert.NotEmpty(righe);
        foreach (string riga in righe)
            Assert.Subset(attesi.ToHashSet(), riga.Substring(riga.IndexOf(']') + 1).Split('|')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries).ToHashSet());
    }

    [Fact]
    public void WithoutLoadedStatisticsASavedSistemaStatisticoClosesWithAToast()
    {
        using var server = new ServerData();
        ScriviEstrazioni(server);
        using var device = new DeviceSession();
        device.Run(server.Api, Apri.Concat(new[] { "tap button_elabora", "tap button_salva", "text edit_salva stat", "tap button_salva" }).ToArray());
        Assert.True(File.Exists(Path.Combine(device.Progetti, "stat.s")));

        // A new start: the statistics are not loaded; the project reopens the system's screen.
        string output = device.Run(server.Api, "wait 8000", "tab Ope", "tap button_carica_progetto", "item listView1 0");
        string dopo = output.Substring(output.LastIndexOf("> item"));
        Assert.Contains("[toast] Carica le statistiche per accedere a questo servizio", dopo);
        Assert.DoesNotContain("== Sistema Statistico ==", dopo);
    }
}
