// Stand-in for the app's web server (studio.example/api), written for this project.
// Entry point: reads LOTTO_SERVER_PORT and LOTTO_SERVER_DATA and serves until Ctrl+C or SIGTERM.
using System.Runtime.InteropServices;

namespace LottoServerStub;

public static class Program {
    public static int Main() {
        string portText = Environment.GetEnvironmentVariable("LOTTO_SERVER_PORT");
        int port = 8080;
        if (!string.IsNullOrEmpty(portText) && (!int.TryParse(portText, out port) || port < 1 || port > 65535)) {
            Console.Error.WriteLine("invalid LOTTO_SERVER_PORT: " + portText);
            return 2;
        }
        string dataDir = Environment.GetEnvironmentVariable("LOTTO_SERVER_DATA");
        if (string.IsNullOrEmpty(dataDir)) {
            dataDir = Path.Combine(AppContext.BaseDirectory, "data");
        }
        dataDir = Path.GetFullPath(dataDir);

        using var stop = new ManualResetEventSlim(false);
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
        using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, ctx => { ctx.Cancel = true; stop.Set(); });

        using var server = new LottoServer(dataDir, port);
        server.Start();
        Console.WriteLine($"server listening on {server.BaseUrl} (data {dataDir})");
        stop.Wait();
        return 0;
    }
}
