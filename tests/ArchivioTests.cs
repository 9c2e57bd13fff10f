/*
 * Runs the app offline on the console device and checks the Ope tab's archive list of years and
 * one year's draws. Schermi splits the output at each command prompt, so s[n] is what the device
 * printed after the n-th command: here s[3] follows tap button_archivio, s[4] the item tap and
 * s[5], s[6] the two backs.
 */
namespace Tests;

/// <summary>Ope, Archivio: the years of the archive folder and a year's draws.</summary>
public class ArchivioTests
{
    /// <summary>The screens printed after each command (index 0 is the first screen).</summary>
    static string[] Schermi(string output) => output.Split("\n> ");

    /// <summary>The year's file ends with ';', which adds no draw.</summary>
    [Fact]
    public void AYearShowsItsDrawsNewestFirstAndBackReturns()
    {
        using var device = new DeviceSession();
        Directory.CreateDirectory(device.ArchivioDir);
        // Wheel w gets 5w+1..5w+5 in contest 1 and 86-5w..90-5w in contest 2, so Bari reads 86..90
        // and Nazionale (w 10) 36..40 in the newest draw, which the list shows first.
        File.WriteAllText(Path.Combine(device.ArchivioDir, "2030.txt"), string.Join(";",
            ServerData.Draw(1, "03/01/2030", w => Enumerable.Range(5 * w + 1, 5).ToArray()),
            ServerData.Draw(2, "05/01/2030", w => Enumerable.Range(86 - 5 * w, 5).ToArray())) + ";");
        var s = Schermi(device.Run(ServerData.Offline, "wait 3000", "tab Ope", "tap button_archivio", "item listView_archivio 0", "back", "back"));

        Assert.Contains("== Archivio ==", s[3]);
        Assert.Contains("listView_archivio ListView 12 rows", s[3]);
        Assert.Contains("[0] 2030", s[3]);
        Assert.Contains("[2] 2018", s[3]);
        Assert.Contains("[11] 2009", s[3]);

        Assert.Contains("listView_archivio ListView 2 rows", s[4]);
        Assert.Contains("[0] Concorso 2 del 05/01/2030 - Bari 86 87 88 89 90 - Cagliari 81 82 83 84 85 - ", s[4]);
        Assert.Contains(" - Nazionale 36 37 38 39 40", s[4]);
        Assert.Contains("[1] Concorso 1 del 03/01/2030 - Bari 1 2 3 4 5 - ", s[4]);
        Assert.Contains(" - Venezia 46 47 48 49 50 - Nazionale 51 52 53 54 55", s[4]);

        // The first back returns to the year list, the second to the home screen.
        Assert.Contains("[0] 2030", s[5]);
        Assert.Contains("== Sistemi Lotto Lite ==", s[6]);
    }

    /// <summary>Started without a server, the current year's file is empty.</summary>
    [Fact]
    public void AnEmptyYearToastsNessunaEstrazione()
    {
        using var device = new DeviceSession();
        var s = Schermi(device.Run(ServerData.Offline, "wait 3000", "tab Ope", "tap button_archivio", "item listView_archivio 0"));
        Assert.Contains("[0] " + DateTime.Now.Year, s[3]);
        // Replace drops carriage returns so StartsWith holds with either line ending.
        Assert.StartsWith("item listView_archivio 0\n[toast] Nessuna estrazione", s[4].Replace("\r", ""));
        Assert.Contains("listView_archivio ListView 11 rows", s[4]);
    }
}
