using System.Text.RegularExpressions;
using sistemi_lite_free;
using sistemi_lite_free.sistemi;

namespace Tests;

/// <summary>Building, showing and saving a system; the saved systems in the Sav tab.</summary>
public class SistemiTests
{
    /// <summary>The screens printed after each command (index 0 is the first screen).</summary>
    static string[] Schermi(string output) => output.Split("\n> ");

    /// <summary>A server whose latest draw loads, so the Sav tab lists the saved systems.</summary>
    static ServerData ConEstrazione()
    {
        var server = new ServerData();
        int anno = DateTime.Now.Year;
        server.WriteYear(anno, ServerData.Draw(1, $"02/01/{anno}", w => Enumerable.Range(5 * w + 1, 5).ToArray()));
        return server;
    }

    /// <summary>A Sistema 15 of one combination, in the form salva writes.</summary>
    static void Salvato(DeviceSession device, string nome)
    {
        Directory.CreateDirectory(device.Progetti);
        File.WriteAllText(Path.Combine(device.Progetti, nome + ".s"),
            "sistema 15;1,2,19,20,37,38,55,56,73,74:0:1:0:0" + Environment.NewLine + "1,2,3,19,20,21,37,38,39,55,56,57,73,74,75");
    }

    /// <summary>
    /// Sistema 15, budget 10, risk 1, stake 1: ten combinations of ten numbers staked 1 on terno,
    /// shown and saved; the file read by carica_salvataggi's rules holds the rows shown. The name
    /// check of Salva, the duplicate check of a group and the grid's limits.
    /// </summary>
    [Fact]
    public void Sistema15IsBuiltShownAndSaved()
    {
        using var device = new DeviceSession();
        var grid = Enumerable.Range(1, 16).Select(n => "tap num_" + n);
        var s = Schermi(device.Run(ServerData.Offline, new[] { "wait 3000", "tab Sist", "item lista_sistemi 0", "seek seek_costo_sist15 9",
            "tap button_eleborazione_sistema15", "tap button_salva", "tap button_salva", "text edit_salva a;b", "tap button_salva",
            "text edit_salva quindici", "tap button_salva", "back", "seek SeekBar2_sist15 0", "tap button_eleborazione_sistema15",
            "back", "item lista_sistemi 1", "tap button_esegui" }.Concat(grid).ToArray()));

        Assert.Contains("== Sistema ==", s[5]);
        Assert.Contains("textView_tipo_sistema TextView sistema 15", s[5]);
        Assert.Contains("textView_numero_giocate TextView Combinazioni 10", s[5]);
        Assert.Contains("textView_totale_spesa TextView Spesa totale 10 euro", s[5]);
        Assert.Contains("listView_lista_combinazioni ListView 10 rows", s[5]);
        var righe = Regex.Matches(s[5], @"\[(\d)\] ((?:\d+ ){9}\d+) \| Ambo 0 - ruota 0 - tutte 0 \| Terno 1 - ruota 32[.,]25 - tutte 3[.,]2\d \| Quaterna 0 ");
        Assert.Equal(10, righe.Count);

        Assert.Contains("[toast] Inserisci il nome del salvataggio", s[7]);
        Assert.Contains("[toast] Il nome salvataggio contiene caratteri speciali", s[9]);
        Assert.Contains("== Salva ==", s[9]);
        Assert.Contains("== Sistema ==", s[11]);

        string[] campi = File.ReadAllText(Path.Combine(device.Progetti, "quindici.s")).Split(';');
        Assert.Equal("sistema 15", campi[0]);
        Assert.Equal(10, campi.Length - 1);
        for (int i = 0; i < 10; i++)
        {
            string numeri = string.Join(" ", campi[i + 1].Split(':')[0].Split(',').Where(n => n != ""));
            Assert.Equal(righe[i].Groups[2].Value, numeri);
        }

        Assert.Contains("[toast] Tutti i numeri devono essere diversi fra loro,controlla il gruppo 1", s[14]);
        Assert.Contains("[toast] Mancano ancora 15 numeri", s[17]);
        Assert.DoesNotContain("[toast]", s[32]);
        Assert.Contains("[toast] Non puoi aggiungere più di 15 numeri", s[33]);
    }

    /// <summary>
    /// A Sistema 30 saved, then from the Sav tab: Progetto reopens Activity_sistema30 with its
    /// numbers, Numeri shows the combinations as they were built.
    /// </summary>
    [Fact]
    public void SavedSistema30ReopensAsProgettoAndAsNumeri()
    {
        using var server = ConEstrazione();
        using var device = new DeviceSession();
        var s = Schermi(device.Run(server.Api, "wait 4000", "tab Sist", "item lista_sistemi 6", "seek seekBar_numero1 17", "tap button_elabora",
            "tap button_salva", "text edit_salva trenta", "tap button_salva", "back", "back", "tab Sav", "item lista_salvataggi 0",
            "dialog positive", "back", "item lista_salvataggi 0", "dialog negative"));

        Assert.Contains("textView_tipo_sistema TextView sistema 30", s[5]);
        Assert.Contains("[0] trenta | sistema 30 | combinazioni 1", s[11]);
        Assert.Contains("== Sistema 30 numeri ==", s[13]);
        Assert.Contains("textView_numero1 TextView 18", s[13]);
        Assert.Contains("== Sistema ==", s[16]);
        string riga = Regex.Match(s[5], @"\[0\] .*").Value;
        Assert.Contains(riga, s[16]);
    }

    /// <summary>Twelve saved systems: two pages; the bin, a tap and SI delete one.</summary>
    [Fact]
    public void SavTabPagesAndDeletes()
    {
        using var server = ConEstrazione();
        using var device = new DeviceSession();
        for (int i = 1; i <= 12; i++) Salvato(device, "s" + i);
        var s = Schermi(device.Run(server.Api, "wait 4000", "tab Sav", "tap avanti", "tap indietro", "tap iscriviti",
            "item lista_salvataggi 0", "dialog positive", "tap avanti"));

        Assert.Contains("textView_save TextView 1 di 2", s[2]);
        Assert.Contains("lista_salvataggi ListView 10 rows", s[2]);
        Assert.Contains("sistema 15 | combinazioni 1", s[2]);
        Assert.Contains("textView_save TextView 2 di 2", s[3]);
        Assert.Contains("lista_salvataggi ListView 2 rows", s[3]);
        Assert.Contains("textView_save TextView 1 di 2", s[4]);
        Assert.Contains("iscriviti ImageButton cestino_verde", s[5]);
        Assert.Contains("[toast] Sistema eliminato con successo", s[7]);
        Assert.Contains("iscriviti ImageButton cestino_rosso", s[7]);
        Assert.Equal(11, Directory.GetFiles(device.Progetti).Length);
        Assert.Contains("lista_salvataggi ListView 1 rows", s[8]);
    }

    /// <summary>A saved system removed behind the app's back, once the Sav tab listed it.</summary>
    [Fact]
    public async Task AFileRemovedBehindTheAppsBackToasts()
    {
        using var server = ConEstrazione();
        using var device = new DeviceSession();
        Salvato(device, "sparito");
        var run = Task.Run(() => device.Run(server.Api, "wait 9000", "tab Sav", "item lista_salvataggi 0"));
        // The offline copy is written right before the Sav list is built.
        string offline = Path.Combine(device.Dir, "data", "sistemi", "off.i");
        for (int i = 0; i < 300 && !File.Exists(offline); i++) await Task.Delay(100);
        await Task.Delay(1000);
        File.Delete(Path.Combine(device.Progetti, "sparito.s"));
        var s = Schermi(await run);

        Assert.Contains("[0] sparito | sistema 15 | combinazioni 1", s[2]);
        Assert.Contains("[toast] Il progetto non è esistente", s[3]);
        Assert.Contains("lista_salvataggi ListView 0 rows", s[3]);
    }
}

/// <summary>Class_salvataggio in-process: what salva writes, carica gives back.</summary>
[Collection("inprocess")]
public class SalvataggioTests
{
    [Fact]
    public void SaveThenLoadGivesBackTheSameSystem()
    {
        Directory.CreateDirectory(MainActivity.percorso_cartella_progetti);
        string[] a = { "1", "2", "3", "4" }, b = { "21", "22", "23", "24" }, c = { "41", "42", "43", "44" }, d = { "61", "62", "63", "64" }, e = { "81", "82", "83", "84" };
        // Budget 15 at risk 30: ten combinations of ten numbers and five of nine (a blank slot),
        // each staked 0.5 on terno and 0.5 on quaterna.
        Assert.True(new Class_elaboratore_combinazioni().elabora(Class_elaboratore_combinazioni.tipo_sist.sistema_20, 15, 30, 1, a, b, c, d, e));
        var lista = Class_elaboratore_combinazioni.lista_combinazioni;
        var sal = new Class_salvataggio();
        try
        {
            Assert.True(sal.salva(null, "prova"));
            Class_elaboratore_combinazioni.tipo_sistemi = null;
            Class_elaboratore_combinazioni.lista_combinazioni = null;
            Class_elaboratore_combinazioni.numeri = null;

            Assert.True(sal.carica(null, "prova"));
            Assert.Equal("sistema 20", Class_elaboratore_combinazioni.tipo_sistemi);
            Assert.Equal(new[] { a, b, c, d, e }, Class_elaboratore_combinazioni.numeri);
            var letta = Class_elaboratore_combinazioni.lista_combinazioni;
            Assert.Equal(15, letta.Count);
            Assert.Contains(letta, l => l.combinazione.Count(n => n == "") == 1);
            for (int i = 0; i < lista.Count; i++)
            {
                Assert.Equal(lista[i].combinazione, letta[i].combinazione);
                Assert.Equal((lista[i].ambo, lista[i].terno, lista[i].quaterna, lista[i].cinquina), (letta[i].ambo, letta[i].terno, letta[i].quaterna, letta[i].cinquina));
                foreach (var (x, y) in new[] { (lista[i].quote_ruota, letta[i].quote_ruota), (lista[i].quote_tutte, letta[i].quote_tutte) })
                    Assert.Equal((x.ambo, x.terno, x.quaterna, x.cinquina), (y.ambo, y.terno, y.quaterna, y.cinquina));
            }

            Assert.False(sal.carica(null, "manca"));
        }
        finally
        {
            File.Delete(Path.Combine(MainActivity.percorso_cartella_progetti, "prova.s"));
        }
    }
}
