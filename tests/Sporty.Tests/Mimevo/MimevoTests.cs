using Xunit;
using P = Sporty.Tests.Start.Phone;

namespace Sporty.Tests.Mimevo;

[Collection("Db")]
public class MimevoTests
{
    // Mimevo's home page, its menu item (the one over the label), and a login as that user (logged out first).
    static string LogIn(string item, string user)
    {
        var screen = P.Reset();
        Sporty.Device.Phone.Loop.Run(() => Sporty.Shared.Helpers.TokenHelper.DeleteSportyAccount());
        screen = P.Run($"type {P.No(screen, "entry")} mimevo", $"tap {P.No(screen, "button \">\"")}");
        screen = P.Run($"tap {P.No(screen, "row")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, $"label \"{item}\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} {user}", $"type {P.No(screen, "[Password]")} {user}1", $"tap {P.No(screen, "button \"Log in\"")}");
        return Until(screen, "(LoginPage", false);
    }

    static string Until(string screen, string text, bool present = true)
    {
        for (var i = 0; i < 40 && screen.Contains(text) != present; i++) { Thread.Sleep(100); screen = P.Run("show"); }
        return screen;
    }

    [Fact]
    public void DriverSeesTheLicence()
    {
        var screen = Until(LogIn("Driver Portal", "mdriver"), "1001X");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("\"Dana\"", screen);
    }
}
