// Stand-in for the app's web server (studio.example/api), written for this project.
// Serves estrazione.php, archivio.php and statistiche_vecchie/sta_super.php from the YYYY.txt
// draw files of a folder, re-reading the folder at each request.
using System.Net;
using System.Text;
using System.Text.Json;

namespace LottoServerStub;

public sealed class LottoServer : IDisposable {
    private readonly string dataDir;
    private readonly int port;
    private readonly HttpListener listener = new HttpListener();
    private Task loop;

    public LottoServer(string dataDir, int port) {
        this.dataDir = dataDir;
        this.port = port;
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
    }

    public string BaseUrl => $"http://127.0.0.1:{port}/api";

    public void Start() {
        listener.Start();
        loop = Task.Run(Loop);
    }

    public void Dispose() {
        if (listener.IsListening) {
            listener.Stop();
        }
        listener.Close();
        try { loop?.Wait(2000); } catch (AggregateException) { }
    }

    private async Task Loop() {
        while (listener.IsListening) {
            HttpListenerContext ctx;
            try {
                ctx = await listener.GetContextAsync();
            } catch (Exception) when (!listener.IsListening) {
                break;
            } catch (HttpListenerException) {
                continue;
            }
            _ = Task.Run(() => Handle(ctx));
        }
    }

    private void Handle(HttpListenerContext ctx) {
        int status = 200;
        string body;
        try {
            var req = ctx.Request;
            string tipo = req.QueryString["tipo"];
            if (req.HttpMethod != "GET") {
                status = 405;
                body = Errore("method not allowed");
            } else if (req.Url.AbsolutePath == "/api/estrazione.php" && tipo == "lotto") {
                body = Risposta(Statistiche.UltimaEstrazione(Archivio.Leggi(dataDir)), true);
            } else if (req.Url.AbsolutePath == "/api/archivio.php" && tipo == "lotto") {
                body = Risposta(Archivio.TestoAnno(dataDir, req.QueryString["anno"]), false);
            } else if (req.Url.AbsolutePath == "/api/statistiche_vecchie/sta_super.php") {
                body = Risposta(Statistiche.Calcola(Archivio.Leggi(dataDir), Archivio.FileAnni(dataDir).LastOrDefault().Anno), true);
            } else {
                status = 404;
                body = Errore("not found");
            }
        } catch (Exception e) {
            status = 500;
            body = Errore(e.Message);
        }
        try {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        } catch (Exception) {
            // The client went away; nothing to do.
        }
    }

    private static string Risposta(string valore, bool conVersione) {
        var d = new Dictionary<string, string>();
        if (conVersione) {
            d["versione"] = "1";
        }
        d["valore"] = valore;
        return JsonSerializer.Serialize(d);
    }

    private static string Errore(string messaggio) =>
        JsonSerializer.Serialize(new Dictionary<string, string> { ["errore"] = messaggio });
}

/// <summary>One draw: the year of its file, contest, date and 11 wheels of 5 numbers.</summary>
public sealed class Estrazione {
    public int Anno;
    public string Concorso;
    public string Data;
    public int[][] Ruote;
}

public static class Archivio {
    /// <summary>The YYYY.txt files of the folder, years ascending.</summary>
    public static List<(int Anno, string Percorso)> FileAnni(string dataDir) {
        if (!Directory.Exists(dataDir)) {
            return new List<(int, string)>();
        }
        return Directory.GetFiles(dataDir, "*.txt")
            .Select(p => (Nome: Path.GetFileNameWithoutExtension(p), Percorso: p))
            .Where(x => x.Nome.Length == 4 && x.Nome.All(char.IsAsciiDigit))
            .Select(x => (int.Parse(x.Nome), x.Percorso))
            .OrderBy(x => x.Item1)
            .ToList();
    }

    /// <summary>All draws of all files in chronological order (years ascending, file order).
    /// Empty pieces and malformed draws (fewer than 57 fields, numbers outside 1..90) are skipped.</summary>
    public static List<Estrazione> Leggi(string dataDir) {
        var tutte = new List<Estrazione>();
        foreach (var (anno, percorso) in FileAnni(dataDir)) {
            foreach (string pezzo in File.ReadAllText(percorso).Split(';')) {
                string[] c = pezzo.Split(',').Select(s => s.Trim()).ToArray();
                if (c.Length < 57) {
                    continue;
                }
                var ruote = new int[11][];
                bool ok = true;
                for (int w = 0; w < 11 && ok; w++) {
                    ruote[w] = new int[5];
                    for (int k = 0; k < 5 && ok; k++) {
                        ok = int.TryParse(c[2 + w * 5 + k], out ruote[w][k]) && ruote[w][k] >= 1 && ruote[w][k] <= 90;
                    }
                }
                if (ok) {
                    tutte.Add(new Estrazione { Anno = anno, Concorso = c[0], Data = c[1], Ruote = ruote });
                }
            }
        }
        return tutte;
    }

    /// <summary>The text of YYYY.txt, or "" when anno is not four digits or the file is missing.</summary>
    public static string TestoAnno(string dataDir, string anno) {
        if (anno == null || anno.Length != 4 || !anno.All(char.IsAsciiDigit)) {
            return "";
        }
        string percorso = Path.Combine(dataDir, anno + ".txt");
        return File.Exists(percorso) ? File.ReadAllText(percorso) : "";
    }
}
