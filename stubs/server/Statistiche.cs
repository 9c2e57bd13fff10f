// Stand-in for the app's web server (studio.example/api), written for this project.
// Builds the "valore" strings of estrazione.php and sta_super.php from the draws.
namespace LottoServerStub;

public static class Statistiche {
    public static readonly string[] NomiRuote = {
        "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli",
        "Palermo", "Roma", "Torino", "Venezia", "Nazionale"
    };

    /// <summary>The per-wheel sections of sta_super.php hold the ten wheels Bari to Venezia,
    /// the ones the app's statistics screens show.</summary>
    private const int RuoteStatistiche = 10;

    /// <summary>"LOTTO@DIECI" for the newest draw, or "" without draws.</summary>
    public static string UltimaEstrazione(List<Estrazione> tutte) {
        if (tutte.Count == 0) {
            return "";
        }
        var e = tutte[^1];
        var lotto = new List<string> { e.Data, e.Concorso };
        var dieci = new List<int>();
        for (int w = 0; w < 11; w++) {
            lotto.Add(NomiRuote[w]);
            foreach (int n in e.Ruote[w]) {
                lotto.Add(n.ToString());
                if (dieci.Count < 20 && !dieci.Contains(n)) {
                    dieci.Add(n);
                }
            }
        }
        var d = new List<string> { e.Data, e.Concorso };
        d.AddRange(dieci.Select(n => n.ToString()));
        d.Add(e.Ruote[0][0].ToString());
        return string.Join(":", lotto) + "@" + string.Join(":", d);
    }

    /// <summary>The nine '@'-joined sections of sta_super.php, or "" without draws.
    /// annoRecente is the newest file's year (the three years end with it).</summary>
    public static string Calcola(List<Estrazione> tutte, int annoRecente) {
        int tot = tutte.Count;
        if (tot == 0) {
            return "";
        }
        // Delays per wheel and number.
        var ritardi = new int[RuoteStatistiche][];
        for (int w = 0; w < RuoteStatistiche; w++) {
            var ultima = Enumerable.Repeat(-1, 91).ToArray();
            for (int i = 0; i < tot; i++) {
                foreach (int n in tutte[i].Ruote[w]) {
                    ultima[n] = i;
                }
            }
            ritardi[w] = ultima.Select(u => u < 0 ? tot : tot - 1 - u).ToArray();
        }
        var ordRitardi = Enumerable.Range(0, RuoteStatistiche)
            .Select(w => Enumerable.Range(1, 90).OrderByDescending(n => ritardi[w][n]).ThenBy(n => n).ToList())
            .ToList();
        string sezRitardi = string.Join(";", Enumerable.Range(0, RuoteStatistiche).Select(w =>
            string.Join("|", ordRitardi[w].Take(10).Select(n => n + ":" + ritardi[w][n]))));

        string sez17 = Frequenze(tutte.Skip(Math.Max(0, tot - 17)));
        string sez3Anni = Frequenze(tutte.Where(e => e.Anno >= annoRecente - 2));
        string sezAssolute = Frequenze(tutte);

        // Combinations: count and index of the last draw, over all wheels.
        var sezCombo = new string[5];
        var ultimaAmbo = new Dictionary<long, int>();
        var conteggioAmbi = new Dictionary<long, int>();
        for (int k = 2; k <= 4; k++) {
            var conteggio = new Dictionary<long, int>();
            for (int i = 0; i < tot; i++) {
                foreach (int[] ruota in tutte[i].Ruote) {
                    int[] nums = ruota.Distinct().OrderBy(n => n).ToArray();
                    foreach (long chiave in Combinazioni(nums, k)) {
                        conteggio[chiave] = conteggio.GetValueOrDefault(chiave) + 1;
                        if (k == 2) {
                            ultimaAmbo[chiave] = i;
                        }
                    }
                }
            }
            if (k == 2) {
                conteggioAmbi = conteggio;
            }
            sezCombo[k] = string.Join(";", conteggio
                .OrderByDescending(x => x.Value).ThenBy(x => x.Key).Take(40)
                .Select(x => Testo(x.Key, k) + ";" + x.Value));
        }

        string sezAmbate = string.Join(";", Enumerable.Range(0, RuoteStatistiche).Select(w =>
            ordRitardi[w][0] + "," + ritardi[w][ordRitardi[w][0]]));

        string sezAmbiRit = string.Join(";", ultimaAmbo
            .Select(x => (Chiave: x.Key, Ritardo: tot - 1 - x.Value))
            .OrderByDescending(x => x.Ritardo).ThenBy(x => x.Chiave).Take(40)
            .Select(x => Testo(x.Chiave, 2) + ";" + conteggioAmbi[x.Chiave] + ";" + x.Ritardo));

        return string.Join("@", sezRitardi, sez17, sez3Anni, sezAssolute,
            sezCombo[2], sezCombo[3], sezCombo[4], sezAmbate, sezAmbiRit);
    }

    /// <summary>One row per wheel, Bari to Venezia: its 10 most frequent numbers as "number:count" joined by '|'.</summary>
    private static string Frequenze(IEnumerable<Estrazione> estrazioni) {
        var conta = new int[RuoteStatistiche, 91];
        foreach (var e in estrazioni) {
            for (int w = 0; w < RuoteStatistiche; w++) {
                foreach (int n in e.Ruote[w]) {
                    conta[w, n]++;
                }
            }
        }
        return string.Join(";", Enumerable.Range(0, RuoteStatistiche).Select(w =>
            string.Join("|", Enumerable.Range(1, 90)
                .OrderByDescending(n => conta[w, n]).ThenBy(n => n).Take(10)
                .Select(n => n + ":" + conta[w, n]))));
    }

    /// <summary>The k-subsets of the ascending numbers, each packed base 100 (so key order is
    /// the numeric element-by-element order of the tuples).</summary>
    private static IEnumerable<long> Combinazioni(int[] nums, int k, int da = 0, long prefisso = 0) {
        if (k == 0) {
            yield return prefisso;
            yield break;
        }
        for (int i = da; i <= nums.Length - k; i++) {
            foreach (long c in Combinazioni(nums, k - 1, i + 1, prefisso * 100 + nums[i])) {
                yield return c;
            }
        }
    }

    private static string Testo(long chiave, int k) {
        var parti = new string[k];
        for (int i = k - 1; i >= 0; i--) {
            parti[i] = (chiave % 100).ToString();
            chiave /= 100;
        }
        return string.Join("-", parti);
    }
}
