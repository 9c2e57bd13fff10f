/*
 * Drives the home tab's generator link through its dialog on a device with no server. Refusing
 * leaves the generator hidden with no ad. Accepting shows an interstitial and then the generator,
 * whose button gives five distinct numbers from 1 to 90.
 */
namespace Tests;

/// <summary>The number generator on the home tab, unlocked by the interstitial of Activity_pubblicita.</summary>
public class PubblicitaTests
{
    [Fact]
    public void TheAdUnlocksTheGeneratorAndRefusingLeavesItHidden()
    {
        using var device = new DeviceSession();
        string output = device.Run(ServerData.Offline, "wait 3000", "tap link_immediatamente", "dialog negative", "tap link_immediatamente", "dialog positive");

        // Cuts the output from the refusal up to the next tap on the link, so only the screens
        // printed after refusing are checked.
        string rifiuto = output.Substring(output.IndexOf("> dialog negative"), output.IndexOf("> tap link_immediatamente", output.IndexOf("> dialog negative")) - output.IndexOf("> dialog negative"));
        Assert.DoesNotContain("linear_generatore", rifiuto);
        Assert.DoesNotContain("[ad]", rifiuto);

        string dopo = output.Substring(output.IndexOf("> dialog positive"));
        Assert.Contains("[ad] interstitial INTERSTITIAL_AD_UNIT_ID_PLACEHOLDER", dopo);
        Assert.Contains("== Sistemi Lotto Lite ==", dopo);
        Assert.Contains("linear_generatore LinearLayout", dopo);
        Assert.Contains("button_genera_comb Button", dopo);
    }

    [Fact]
    public void GeneraGivesFiveDifferentNumbersFrom1To90()
    {
        using var device = new DeviceSession();
        string output = device.Run(ServerData.Offline, "wait 3000", "tap link_immediatamente", "dialog positive", "tap button_genera_comb", "wait 6000");

        // Reads only the screen after the last wait, which gives the generator six seconds to fill
        // gen_num_1 to gen_num_5.
        string[] righe = output.Substring(output.LastIndexOf("> wait 6000")).Split(Environment.NewLine);
        int[] numeri = Enumerable.Range(1, 5).Select(k => int.Parse(righe.Single(r => r.StartsWith("  gen_num_" + k + " TextView ")).Split(' ').Last())).ToArray();
        Assert.Equal(5, numeri.Distinct().Count());
        Assert.All(numeri, n => Assert.InRange(n, 1, 90));
    }
}
