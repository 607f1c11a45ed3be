/*
 * Logs in as the official in the single-org 15895 app, opens Scan Licence and scans 5001,
 * expecting Kim's PX-5001 licence page; the login steps are written out here, as the class does
 * not derive from PriteDexPhone.
 */
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.PriteDex;

// The PriteDex official scans a driver's licence (its QR code holds the licence id) and the licence opens.
public class ScanLicenceTests : IDisposable
{
    readonly OwnPhone P = new(options: "--single-org 15895");
    public void Dispose() => P.Dispose();

    [Fact]
    public void ScanningALicenceOpensIt()
    {
        var screen = P.Until(P.Run("show"), "label \"Officials\"");
        // The tap number is three less than the one P.No gives for the Officials label.
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Officials\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} pofficial", $"type {P.No(screen, "[Password]")} pofficial1", $"tap {P.No(screen, "button \"Log in\"")}");
        screen = P.Run($"tap {P.No(P.Until(screen, "(LocateLicencePage"), "button \"Scan Licence\"")}");
        Assert.Contains("camera (reads QrCode)", screen);
        screen = P.Until(P.Run($"scan {P.No(screen, "camera")} 5001"), "PX-5001");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("label \"Kim\"", screen);
    }
}
