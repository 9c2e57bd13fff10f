namespace Tests;

/// <summary>The test of the shown system on a past year (Numeri screen, Class_test.esegui_test).</summary>
public class TestAnnoTests
{
    static int[] Altri(int w) => Enumerable.Range(61, 25).Skip(w % 5 * 5).Take(5).ToArray();

    /// <summary>
    /// Opens the saved system 10 20 30 on its Numeri screen (a served latest draw lets the Sav tab
    /// load), with the archive years 2019 (two draws, the file ending with ';') and 2020 (empty)
    /// on the device, then types each year and taps Test. Returns the output of each tap.
    /// </summary>
    static string[] Prova(params string[] anni)
    {
        using var server = new ServerData();
        server.WriteYear(DateTime.Now.Year, ServerData.Draw(1, "01/12/" + DateTime.Now.Year,
            w => Enumerable.Range(1, 89).Skip(w * 5).Take(5).ToArray()));
        using var device = new DeviceSession();
        Directory.CreateDirectory(device.Progetti);
        Directory.CreateDirectory(device.ArchivioDir);
        File.WriteAllText(Path.Combine(device.Progetti, "prova.s"), "sistema 15;10,20,30,,,,,,,:0:1:0:0\n1,2,3,4,5,6,7,8,9,10,11,12,13,14,15");
        File.WriteAllText(Path.Combine(device.ArchivioDir, "2019.txt"), string.Join(";",
            // Bari terno, Cagliari ambo.
            ServerData.Draw(1, "03/01/2019", w => w switch { 0 => new[] { 10, 20, 30, 40, 50 }, 1 => new[] { 10, 20, 1, 2, 3 }, _ => Altri(w) }),
            // Bari ambo, Napoli terno.
            ServerData.Draw(2, "05/01/2019", w => w switch { 0 => new[] { 10, 20, 1, 2, 3 }, 5 => new[] { 30, 1, 10, 2, 20 }, _ => Altri(w) })) + ";");
        File.WriteAllText(Path.Combine(device.ArchivioDir, "2020.txt"), "");

        var comandi = new List<string> { "wait 8000", "tab Sav", "item lista_salvataggi 0", "dialog negative" };
        foreach (string anno in anni) comandi.AddRange(new[] { "text editText_anno_test " + anno, "tap button_test" });
        string output = device.Run(server.Api, comandi.ToArray());
        Assert.Contains("editText_anno_test EditText " + DateTime.Now.Year, output);
        return output.Split("> tap button_test").Skip(1).ToArray();
    }

    [Fact]
    public void TestOnAYearShowsTheCountsOfEachWheel()
    {
        string test = Prova("2019").Single();

        Assert.Contains("listView_test_lista ListView 11 rows", test);
        Assert.Contains("[0] Bari: ambo 1 terno 1 quaterna 0 cinquina 0", test);
        Assert.Contains("[1] Cagliari: ambo 1 terno 0 quaterna 0 cinquina 0", test);
        Assert.Contains("[2] Firenze: ambo 0 terno 0 quaterna 0 cinquina 0", test);
        Assert.Contains("[5] Napoli: ambo 0 terno 1 quaterna 0 cinquina 0", test);
        Assert.Contains("[10] Nazionale: ambo 0 terno 0 quaterna 0 cinquina 0", test);
    }

    [Fact]
    public void YearWithNoArchiveOrNoDrawsToastsAndShowsNothing()
    {
        string[] test = Prova("2019", "2000", "2020");

        Assert.Contains("[toast] Archivio dell' anno 2000 non presente", test[1]);
        Assert.Contains("listView_test_lista ListView 0 rows", test[1]);
        Assert.Contains("[toast] Nessuna estrazione nell' anno 2020", test[2]);
        Assert.Contains("listView_test_lista ListView 0 rows", test[2]);
    }
}
