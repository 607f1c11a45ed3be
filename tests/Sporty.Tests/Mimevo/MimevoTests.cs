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

    [Fact]
    public void OfficialLocatesLicencesAndVehicles()
    {
        var screen = Until(LogIn("Officials", "mofficial"), "(LocateLicencePage");
        Assert.Contains("label \"LICENCE\"", screen);
        Assert.Contains("label \"VEHICLE\"", screen);
    }

    // The official picks a meet, finds the driver's licence, goes to the one without alerts and signs the driver in.
    [Fact]
    public void OfficialSignsTheDriverInToAMeet()
    {
        var screen = Until(LogIn("Officials", "mofficial"), "(LocateLicencePage");
        screen = P.Run($"tap {System.Text.RegularExpressions.Regex.Match(Until(screen, "DOWNLOAD"), @"^(\d+)\. tappable$", System.Text.RegularExpressions.RegexOptions.Multiline).Groups[1].Value}");
        screen = P.Run($"tap {P.No(screen, "Riverside Raceway Club Day")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"SEARCH\"")) - 2}");
        screen = P.Run($"type {P.No(screen, "[Search for licence]")} 1001X", $"tap {P.No(screen, "button \"SEARCH\"")}");
        screen = Until(screen, "(DriversLicencePage");
        for (var i = 0; i < 3 && !screen.Contains("button \"Sign In\""); i++) screen = P.Run($"tap {P.No(screen, "button \"NEXT\"")}");
        screen = Until(P.Run($"tap {P.No(screen, "button \"Sign In\"")}"), "(SignInRaceMeetPage");
        Assert.Contains("Licence 1001W", screen);
        screen = Until(P.Run($"tap {P.No(screen, "button \"SIGN IN\"")}"), "COMPLETE");
        Assert.Contains("label \"COMPLETE\"", screen);
    }
}
