using Xunit;
using P = Sporty.Tests.Start.Phone;

namespace Sporty.Tests.Motorsport;

[Collection("Db")]
public class MotorsportTests
{
    // The organisation's home page, its menu item (the one over the label), and a login as that user (logged out first).
    static string LogIn(string org, string item, string user)
    {
        var screen = P.Reset();
        Sporty.Device.Phone.Loop.Run(() => Sporty.Shared.Helpers.TokenHelper.DeleteSportyAccount());
        screen = P.Run($"type {P.No(screen, "entry")} {org}", $"tap {P.No(screen, "button \">\"")}");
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

    // A PriteDex official finds no licence for "nomatch" (a toast says so), then finds Kim's.
    [Fact]
    public void PriteDexOfficialLocatesALicence()
    {
        var screen = Until(LogIn("pritedex", "Officials", "pofficial"), "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} nomatch", $"enter {P.No(screen, "[Search]")}");
        Assert.Contains("We could not find any matches for 'nomatch'", screen);
        screen = P.Run($"type {P.No(screen, "[Search]")} Kim", $"enter {P.No(screen, "[Search]")}");
        screen = Until(screen, "(DriversLicencePage");
        Assert.Contains("Licence: PX-5001", screen);
    }
}
