using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Speedway;

// Speedway Central's licensing jobs, each from the start on a phone of its own.
public class SpeedwayTests : IDisposable
{
    readonly OwnPhone P = new(options: "--single-org 14028");
    public void Dispose() => P.Dispose();

    // Speedway Central's home page, the menu item over the label, and a login as that user (password: user + "1").
    string LogIn(string item, string user)
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {int.Parse(P.No(screen, $"label \"{item}\"")) - 3}");
        screen = P.Run($"type {P.No(screen, "[Username]")} {user}", $"type {P.No(screen, "[Password]")} {user}1", $"tap {P.No(screen, "button \"Log in\"")}");
        return P.Until(screen, "(LoginPage", false);
    }

    // The steward finds a licence by name and opens it.
    string Licence(string name)
    {
        var screen = P.Until(LogIn("Officials", "sofficial"), "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} {name}", $"enter {P.No(screen, "[Search]")}");
        return P.Until(screen, "Licence Number");
    }

    // The steward's licence menu (the nav bar's right-hand button), answered with the item.
    string Menu(string screen, string item)
    {
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Licence\"")) + 2}");
        Assert.Contains($"{item} |", screen);
        return P.Run($"answer {item}");
    }

    [Fact]
    public void DriverSeesTheirLicence()
    {
        var screen = P.Until(LogIn("Driver Portal", "sdriver"), "SW-4001");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("label \"Stockcars (CE)\"", screen);
        Assert.Contains("label \"30/06/2027\"", screen);
    }

    // No licence matches "nomatch" (a toast says so); a name opens that licence.
    [Fact]
    public void OfficialLooksUpALicence()
    {
        var screen = P.Until(LogIn("Officials", "sofficial"), "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} nomatch", $"enter {P.No(screen, "[Search]")}");
        Assert.Contains("We could not find any matches for 'nomatch'", screen);
        screen = P.Run($"type {P.No(screen, "[Search]")} Junior", $"enter {P.No(screen, "[Search]")}");
        screen = P.Until(screen, "SW-4003");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("label \"Hillside Oval\"", screen);
    }

    // Jo's ministock passed today's scrutineering: the steward signs Jo in to the meet, and the licence reads as signed in.
    [Fact]
    public void OfficialSignsADriverInToAMeet()
    {
        var screen = Licence("Junior");
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "image watermark_bg")) - 3}"), "button \"5\"");
        Assert.Contains("(SignInRaceMeetPage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Youth Ministocks\"")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Gear check passed\"")) + 1}");
        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        Assert.Contains("label \"Signed In\"", P.Until(screen, "Signed In"));
    }

    // Mid-event, the steward signs Sid in with car 23, which passed scrutineering today under another licence.
    [Fact]
    public void OfficialSignsADriverInMidEvent()
    {
        var screen = Menu(Licence("Sid"), "Mid-event Sign In");
        Assert.Contains("(MidEventSignInPage", screen);
        screen = P.Run($"type {P.No(screen, "[Search for Race Number]")} 23", $"enter {P.No(screen, "[Search for Race Number]")}");
        screen = P.Until(screen, "button \"23\"");
        Assert.Contains("(SignInRaceMeetPage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Stockcars (CE)\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        Assert.Contains("label \"Signed In\"", P.Until(screen, "Signed In"));
    }

    // Car 17 has not passed scrutineering today: a mid-event sign-in with it is refused.
    [Fact]
    public void MidEventSignInRefusesAVehicleNotScrutineeredToday()
    {
        var screen = Menu(Licence("Sid"), "Mid-event Sign In");
        screen = P.Run($"type {P.No(screen, "[Search for Race Number]")} 17", $"enter {P.No(screen, "[Search for Race Number]")}");
        Assert.Contains("This vehicle has not been signed in today", P.Until(screen, "not been signed in today"));
        Assert.DoesNotContain("(SignInRaceMeetPage", P.Run("answer OK"));
    }

    [Fact]
    public void OfficialAddsACheckResult()
    {
        var screen = Menu(Licence("Sid"), "Add Check Result");
        Assert.Contains("(AddCheckResultPage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Yes\"")) - 1}", $"tap {P.No(screen, "button \"Submit\"")}");
        Assert.Contains("label \"Check added\"", P.Until(screen, "Check added"));
    }
    // The steward lodges a protest for Sid (paid in cash), then gives its outcome from the same menu item.
    [Fact]
    public void OfficialLodgesAProtestAndGivesItsOutcome()
    {
        var screen = Menu(Licence("Sid"), "Protest");
        screen = P.Until(screen, "[Protest fee]");
        Assert.Contains("(LodgeProtestPage", screen);
        screen = P.Run($"pick {P.No(screen, "picker \"Reason Selection\"")} Protesting an infringement",
            $"pick {P.No(screen, "picker \"Protest type\"")} Protest fee",
            $"type {P.No(screen, "editor")} Car 5 blocked the line");
        foreach (var q in new[] { "The protest is within the required timeframe", "Protest is not on a matter of fact", "Protest criteria met" })
            screen = P.Run($"tap {int.Parse(P.No(screen, $"label \"{q}\"")) - 1}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"CREATE PROTEST\"")}"), "button \"Cash\"");
        Assert.Contains("Your protest was successfully raised", screen);
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Cash\"")}"), "(OutstandingIssuesPage");

        screen = P.Until(P.Run("back"), "Licence Number");
        screen = P.Until(Menu(screen, "Protest"), "Protest Unsuccessful");
        Assert.Contains("(ProtestOutcomePage", screen);
        screen = P.Run($"pick {P.No(screen, "picker \"Outcome of Protest\"")} Protest Unsuccessful",
            $"type {int.Parse(P.No(screen, "label \"Competitor Rep Name\"")) + 1} Rita Rep",
            $"type {int.Parse(P.No(screen, "label \"Clerk of the Course Name\"")) + 1} Colin Clerk",
            $"pick {P.No(screen, "picker \"Was the payment refunded\"")} No, Protests was Unsuccessful");
        screen = P.Run($"tap {P.No(screen, "button \"CONFIRM PROTEST RESULT\"")}");
        Assert.Contains("label \"Protest complete\"", P.Until(screen, "Protest complete"));
    }

    // A steward may search only rules starting with R; R1 lists R1.4, which the steward issues to Sid.
    [Fact]
    public void OfficialIssuesAnInfringement()
    {
        var screen = Menu(Licence("Sid"), "Issue Infringement");
        screen = P.Until(screen, "Stockcars");
        Assert.Contains("You can only search rules starting with R", screen);
        screen = P.Run($"type {P.No(screen, "[Rule number]")} S1");
        Assert.Contains("[toast] You can only search for rules starting with R", screen);
        screen = P.Run($"type {P.No(screen, "[Vehicle number]")} 17", $"type {P.No(screen, "[Rule number]")} R1");
        screen = P.Run($"tap {P.No(screen, "button \"R1.4\"")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Driver present\"")) + 1}", $"type {P.No(screen, "[Description]")} Hit car 5 in turn 2");
        screen = P.Run($"tap {P.No(screen, "button \"Save\"")}");
        Assert.Contains("label \"Infringement Issued\"", P.Until(screen, "Infringement Issued"));
    }

    // A scrutineer finds car 17 by its race number, searches its engine by seal and records new seals.
    [Fact]
    public void ScrutineerRecordsEngineSeals()
    {
        var screen = P.Until(LogIn("Officials", "sscrutineer"), "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search for Race Number]")} 17", $"enter {P.No(screen, "[Search for Race Number]")}");
        screen = P.Until(screen, "SW751VIN0001");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicle\"")) + 2}", "answer Search Engine");
        Assert.Contains("(EngineSealsPage", P.Until(screen, "Find engine seal"));
        screen = P.Until(P.Run("answer ES-1001"), "V8-350-0001");
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Seal 1\"")) + 1} ES-2001", $"type {int.Parse(P.No(screen, "label \"Seal 2\"")) + 1} ES-2002");
        screen = P.Run($"tap {P.No(screen, "button \"Save Seal Change\"")}");
        Assert.Contains("label \"Seal Updated\"", P.Until(screen, "Seal Updated"));
    }
}
