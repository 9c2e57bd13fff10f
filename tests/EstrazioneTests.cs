using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Tests;

/// <summary>Home: the latest draw from the server, its offline copy and the current year's archive.</summary>
public class EstrazioneTests
{
    static readonly int anno = DateTime.Now.Year;
    static readonly string[] nomi = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };

    /// <summary>
    /// Two draws of the current year; the newest (contest 2) holds 5w+1 .. 5w+5 on wheel w, so its
    /// 10eLotto is 1..20 and its voce 1.
    /// </summary>
    static ServerData DueEstrazioni()
    {
        var server = new ServerData();
        server.WriteYear(anno,
            ServerData.Draw(1, $"02/01/{anno}", w => Enumerable.Range(80 - 5 * w, 5).ToArray()),
            ServerData.Draw(2, $"05/01/{anno}", w => Enumerable.Range(5 * w + 1, 5).ToArray()));
        return server;
    }

    /// <summary>The home screen's lines for contest 2.</summary>
    static IEnumerable<string> Contest2()
    {
        yield return "  concorso_raduota TextView 2";
        yield return $"  data_raduota TextView 05/01/{anno}";
        for (int w = 0; w < 11; w++)
        {
            yield return $"  est{w + 1} TextView {nomi[w]}";
            for (int k = 1; k <= 5; k++) yield return $"  num{w + 1}{k} TextView {5 * w + k}";
        }
        yield return "  concorso_dieci TextView 2";
        for (int n = 1; n <= 20; n++) yield return $"  dieci_{n} TextView {n}";
        yield return "  voce TextView 1";
    }

    static void MostraContest2(string schermo)
    {
        var righe = schermo.Split('\n').Select(r => r.TrimEnd('\r')).ToHashSet();
        foreach (string riga in Contest2()) Assert.Contains(riga, righe);
    }

    [Fact]
    public void OnlineStartShowsTheNewestDrawAndStoresTheCurrentYear()
    {
        using var server = DueEstrazioni();
        using var device = new DeviceSession();
        string output = device.Run(server.Api, "wait 4000");
        MostraContest2(output);
        Assert.Contains("tabHost1 TabHost", output);
        Assert.Equal(File.ReadAllText(Path.Combine(server.DataDir, anno + ".txt")), File.ReadAllText(Path.Combine(device.ArchivioDir, anno + ".txt")));
        Assert.True(File.Exists(Path.Combine(device.ArchivioDir, "2009.txt")));
    }

    /// <summary>No server: without an offline copy the toast; after an online start, its draw.</summary>
    [Fact]
    public void OfflineStartShowsTheOfflineCopy()
    {
        using var server = DueEstrazioni();
        using var device = new DeviceSession();
        string senzaCopia = device.Run(ServerData.Offline, "wait 3000");
        Assert.Contains("[toast] Dati offline non letti", senzaCopia);
        Assert.Contains("tabHost1 TabHost", senzaCopia);

        device.Run(server.Api, "wait 4000");
        string output = device.Run(ServerData.Offline, "wait 1800", "wait 3000");
        string attesa = output[..output.IndexOf("> wait 3000")], dopo = output[output.IndexOf("> wait 3000")..];
        Assert.Contains("testo_caricamento TextView Connessione Server non riuscita", attesa);
        MostraContest2(dopo);
        Assert.DoesNotContain("[toast]", dopo);
    }

    /// <summary>
    /// dividi_da_mio_sito: another version stops the start with its message (tabs hidden); a
    /// payload too short to parse, or one with no version, is read as offline, here with no copy
    /// saved.
    /// </summary>
    [Theory]
    [InlineData("{\"versione\":\"2\",\"valore\":\"\"}", "  testo_caricamento TextView Versione non recente aggiorna l' app", false)]
    [InlineData("{\"versione\":\"1\",\"valore\":\"05/01/2026:2:Bari:1:2:3:4:5@05/01/2026:2:1\"}", "[toast] Dati offline non letti", true)]
    [InlineData("{\"valore\":\"05/01/2026:2:Bari:1:2:3:4:5@05/01/2026:2:1\"}", "[toast] Dati offline non letti", true)]
    public void AnAnswerThatDoesNotParseShowsRemotosBranch(string json, string atteso, bool schede)
    {
        using var risposta = new Risposta(json);
        using var device = new DeviceSession();
        string output = device.Run(risposta.Api, "wait 5000");
        string dopo = output[output.IndexOf("> wait")..];
        Assert.Contains(atteso, output);
        Assert.Equal(schede, dopo.Contains("tabHost1 TabHost"));
        Assert.DoesNotContain("concorso_raduota TextView 2", dopo);
    }

    /// <summary>A line in the error log shows the link; a tap mails the log as the provider's content URI.</summary>
    [Fact]
    public void ErrorLogLinkMailsTheLog()
    {
        using var device = new DeviceSession();
        Directory.CreateDirectory(Path.Combine(device.Storage, "sistemi"));
        File.WriteAllText(Path.Combine(device.Storage, "sistemi", "err.txt"), "zona;errore");
        string output = device.Run(ServerData.Offline, "wait 3000", "tap testo_errore");
        Assert.Contains("  testo_errore TextView Errori rilevati", output);
        Assert.Contains("[intent] chooser \"Send e-mail\": SEND type=message/rfc822 EMAIL=[errors@studio.example] SUBJECT=Errori sistemi pro TEXT=Erroro sistemi pro:  STREAM=content://sistemi_lite_free.sistemi_lite_free.fileprovider/sistemi/err.txt", output);
    }

    /// <summary>Answers estrazione.php with a fixed JSON, any other request with an empty valore.</summary>
    sealed class Risposta : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public string Api { get; }

        public Risposta(string json)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Api = $"http://127.0.0.1:{port}/api";
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch (Exception) { return; }
                    byte[] corpo = Encoding.UTF8.GetBytes(ctx.Request.Url.AbsolutePath.EndsWith("/estrazione.php") ? json : "{\"valore\":\"\"}");
                    ctx.Response.OutputStream.Write(corpo);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose() => listener.Close();
    }
}
