using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using LottoServerStub;

namespace Tests;

/// <summary>
/// Runs the app on the console device in a process of its own (the app keeps its state in
/// statics, as on a phone), with a storage folder of its own that outlives each run.
/// </summary>
public sealed class DeviceSession : IDisposable
{
    public string Dir { get; } = Directory.CreateTempSubdirectory("device").FullName;
    public string Storage => Path.Combine(Dir, "sdcard");
    public string Progetti => Path.Combine(Storage, "sistemi", "projects");
    public string ArchivioDir => Path.Combine(Storage, "sistemi", "archivio");

    /// <summary>Types the commands (one a line) and returns all the device printed.</summary>
    public string Run(string api, params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "device.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        start.Environment["DEVICE_DIR"] = Dir;
        start.Environment["SISTEMI_API"] = api;
        using var process = Process.Start(start)!;
        var output = process.StandardOutput.ReadToEndAsync();
        foreach (var command in commands) process.StandardInput.WriteLine(command);
        process.StandardInput.Close();
        if (!process.WaitForExit(120_000)) { process.Kill(true); throw new TimeoutException(output.Result); }
        return output.Result;
    }

    public void Dispose() => Directory.Delete(Dir, true);
}

/// <summary>The web server stand-in on a free port, serving a draw folder of the test's own.</summary>
public sealed class ServerData : IDisposable
{
    public string DataDir { get; } = Directory.CreateTempSubdirectory("draws").FullName;
    readonly LottoServer server;

    public ServerData()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        server = new LottoServer(DataDir, port);
        server.Start();
    }

    public string Api => server.BaseUrl;

    /// <summary>An address where no server listens.</summary>
    public const string Offline = "http://127.0.0.1:9/api";

    public void WriteYear(int year, params string[] draws) => File.WriteAllText(Path.Combine(DataDir, year + ".txt"), string.Join(";", draws));

    /// <summary>A draw in the file format: wheel w (0 Bari .. 10 Nazionale) holds numeri(w).</summary>
    public static string Draw(int contest, string date, Func<int, int[]> numeri) =>
        contest + "," + date + "," + string.Join(",", Enumerable.Range(0, 11).SelectMany(numeri));

    public void Dispose()
    {
        server.Dispose();
        Directory.Delete(DataDir, true);
    }
}

static class InProcess
{
    /// <summary>Tests that call the app's classes directly share one device folder for the process.</summary>
    [ModuleInitializer]
    internal static void Init()
    {
        Environment.SetEnvironmentVariable("DEVICE_DIR", Directory.CreateTempSubdirectory("device-inproc").FullName);
        AndroidHost.Device.Init(typeof(sistemi_lite_free.MainActivity).Assembly);
    }
}
