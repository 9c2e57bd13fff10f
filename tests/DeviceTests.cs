/*
 * Starts the app with no reachable server and checks that its first printed screen is the home
 * screen.
 */
namespace Tests;

public class DeviceTests
{
    [Fact]
    public void StartShowsTheHomeScreen()
    {
        using var device = new DeviceSession();
        string output = device.Run(ServerData.Offline, "wait 3000");
        Assert.StartsWith("== Sistemi Lotto Lite ==", output);
        Assert.Contains("tabHost1 TabHost", output);
        Assert.Contains("button_aggiorna_info Button", output);
    }
}
