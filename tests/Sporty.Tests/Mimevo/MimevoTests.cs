using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Mimevo;

// A Mimevo user's own phone and the walks to the pages the tests start from; the tests are in three classes, which run side by side.
public abstract class MimevoPhone : IDisposable
{
    protected readonly OwnPhone P = new(options: "--single-org 23082");
    public void Dispose() => P.Dispose();

    // The number of the element holding the text, once the page shows it (its data may still be on the way).
    protected int No(string screen, string text) => int.Parse(P.No(screen, text));

    // Mimevo's home page, its menu item (the one over the label), and a login as that user.
    protected string LogIn(string item, string user)
    {
        var screen = P.Run("show");
        screen = P.Run($"tap {No(screen, $"label \"{item}\"") - 2}");
        screen = P.Run($"type {No(screen, "[Username]")} {user}", $"type {No(screen, "[Password]")} {user}1", $"tap {No(screen, "button \"Log in\"")}");
        return P.Until(screen, "(LoginPage", false);
    }

    // The official's licence lookup with the event chosen (the club day unless named) in its event field, the one under the
    // title. The field's events load as the page is built: should they be back before the page is bound (a busy machine, a
    // local server), the binding clears its "No Event", and the field is tapped all the same.
    protected string Official(string meet = "Riverside Raceway")
    {
        var screen = P.Until(P.Until(LogIn("Officials", "mofficial"), "(LocateLicencePage"), "label \"No Event\"");
        screen = P.Run($"tap {No(screen, "label \"OFFICIALS\"") + 3}");
        return P.Run($"tap {No(screen, meet)}");
    }

    // A licence found by name within the event: the only one opens at once, one of several from the search results.
    protected string Licence(string name, string meet = "Riverside Raceway")
    {
        var screen = Official(meet);
        screen = P.Run($"tap {No(screen, "label \"SEARCH\"") - 2}");
        screen = P.Run($"type {No(screen, "[Search for licence]")} {name}", $"tap {No(screen, "button \"SEARCH\"")}");
        screen = P.Until(screen, "(LocateLicencePage", false);
        if (screen.Contains("(DriverSearchResultsPage")) screen = P.Run($"tap {No(screen, name) - 2}");
        return P.Until(screen, "(DriversLicencePage");
    }

    protected string Menu(string screen, string item) => P.Run($"tap {No(P.Run($"tap {No(screen, "button \"Menu\"")}"), $"button \"{item}\"")}");

    // A vehicle found by its registration from the licence lookup.
    protected string Vehicle()
    {
        var screen = Official();
        screen = P.Run($"tap {No(screen, "label \"VEHICLE\"") + 4}");
        screen = P.Run($"type {No(screen, "[Search for vehicle]")} MX5RCE", $"tap {No(screen, "[Search for vehicle]") + 1}");
        return P.Until(screen, "label \"Mazda\"");
    }

    // After a save the success popup shows, then its page closes by itself.
    protected string Saved(string screen, string page)
    {
        screen = P.Until(screen, "label \"COMPLETE\"");
        Assert.Contains("label \"COMPLETE\"", screen);
        return P.Until(screen, $"({page}");
    }
}

public class MimevoLicenceTests : MimevoPhone
{
    [Fact]
    public void ADriverSeesTheirLicence()
    {
        var screen = P.Until(LogIn("Driver Portal", "mdriver"), "1001X");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("entry [] \"Dana\"", screen);
        Assert.Contains("label \"Clubman\"", screen);
    }

    // A user with no licence who is no admin waits on the approval page.
    [Fact]
    public void ANewUserWaitsForApproval()
    {
        var screen = P.Until(LogIn("Officials", "mnew"), "(ApprovalPage");
        Assert.Contains("Please ensure your registration is approved to proceed", screen);
    }

    // A delete of the account that fails (no network) says so and leaves the user signed in.
    [Fact]
    public void AnAccountDeleteThatFailsLeavesTheUserSignedIn()
    {
        LogIn("Officials", "mnew");
        var screen = P.Run($"tap {No(P.Run("back"), "tappable")}");
        screen = P.Run("offline", $"tap {No(screen, "label \"Delete Account\"") - 1}", "answer DELETE");
        Assert.Contains("[dialog] Error: Unable to delete your account", screen);
        Assert.Contains("label \"Delete Account\"", P.Run("answer OK"));
    }

    [Fact]
    public void AnOfficialFindsALicenceByName()
    {
        var screen = Licence("Erin Expired");
        screen = P.Until(screen, "1003X");
        Assert.Contains("entry [] \"Erin\"", screen);
        Assert.Contains("label \"Formula First\"", screen);
    }

    // From the event's sign-in list the official opens Riley's licence (no alerts) and signs Riley in to the club day; the list then shows Riley signed in.
    [Fact]
    public void AnOfficialSignsADriverInToTheMeet()
    {
        var screen = P.Until(P.Run($"tap {No(Official(), "button \"EVENT SIGN IN LIST\"")}"), "Riley Racer");
        screen = P.Until(P.Run($"tap {No(screen, "Riley Racer") - 2}"), "button \"Sign In\"");
        screen = P.Until(P.Run($"tap {No(screen, "button \"Sign In\"")}"), "(SignInRaceMeetPage");
        screen = P.Run($"type {No(screen, "label \"Logbook Number\"") + 1} 12399",
            $"tap {No(screen, "Licence upgrade observation") + 3}", $"tap {No(screen, "Safety Audit Required") + 3}");
        Saved(P.Run($"tap {No(screen, "button \"SIGN IN\"")}"), "DriversLicencePage");
        screen = P.Until(P.Run("back"), "Signed in");
        Assert.Matches("Riley Racer\"\n.*\"Saloon\"\n.*\"Signed in\"", screen.ReplaceLineEndings("\n"));
    }

    // The event's registration form: with the race number (required) left empty Register stays disabled; answered, it registers the official, whom the event's sign-in list then shows in the class picked.
    [Fact]
    public void AnOfficialRegistersForTheEventWithTheDynamicForm()
    {
        var screen = P.Until(P.Run($"tap {No(Official(), "button \"REGISTRATION\"")}"), "Race number");
        Assert.Contains("(EventRegistrationPage", screen);
        screen = P.Run($"tap {No(screen, "label \"Class *\"") + 1}");
        Assert.Contains("[picker] Class", screen);
        screen = P.Run("answer Saloon");
        screen = P.Run($"tap {No(screen, "I have read the supplementary regulations") - 1}");
        Assert.Contains("button \"Register\" (disabled)", screen);

        screen = P.Run($"type {No(screen, "label \"Race number *\"") + 1} 42");
        Assert.Contains("button \"Register\"\n", screen.ReplaceLineEndings("\n"));
        screen = Saved(P.Run($"tap {No(screen, "button \"Register\"")}"), "LocateLicencePage");
        screen = P.Until(P.Run($"tap {No(screen, "button \"EVENT SIGN IN LIST\"")}"), "Owen Official");
        Assert.Matches("Owen Official\"\n.*\"Saloon\"", screen.ReplaceLineEndings("\n"));
    }
}

public class MimevoVehicleTests : MimevoPhone
{
    [Fact]
    public void AnOfficialFindsAVehicleByItsRegistration()
    {
        var screen = Vehicle();
        Assert.Contains("(VehiclePage", screen);
        Assert.Contains("label \"MX-5\"", screen);
        Assert.Contains("label \"12345\"", screen);
    }

    // A logbook notation opens with the event and the official's name, asks before leaving, is saved, and the vehicle's history lists it.
    [Fact]
    public void AnOfficialAddsALogBookEntry()
    {
        var screen = P.Until(Menu(Vehicle(), "Logbook Notation"), "label \"Issue *\"");
        Assert.Matches("label \"Event\"\n.*entry \\[\\] \"601\"", screen.ReplaceLineEndings("\n"));
        Assert.Matches("label \"Official Name\"\n.*entry \\[\\] \"Owen Official\"", screen.ReplaceLineEndings("\n"));
        Assert.Contains("Are you sure you want to exit?", P.Run("tap 1"));
        screen = P.Run("answer Cancel");
        screen = P.Run($"type {No(screen, "label \"Issue *\"") + 1} Loose wheel nut");
        screen = Saved(P.Run($"tap {No(screen, "button \"SAVE\"")}"), "VehiclePage");
        screen = P.Until(Menu(screen, "Vehicle History"), "label \"Vehicle log book issue\"");
        Assert.Contains("(VehicleLogBookPage", screen);
        Assert.Contains("label \"Vehicle log book issue\"", screen);
    }

    [Fact]
    public void AnOfficialSealsAVehicle()
    {
        var screen = P.Until(Menu(Vehicle(), "View Seals"), "button \"NEW SEAL\"");
        screen = P.Until(P.Run($"tap {No(screen, "button \"NEW SEAL\"")}"), "label \"Seal ID *\"");
        screen = P.Run($"type {No(screen, "label \"Seal ID *\"") + 1} SEAL-0042", $"tap {No(screen, "label \"Category of Seal *\"") + 1}", "answer Gearbox",
            $"type {No(screen, "label \"Component Sealed\"") + 1} Gearbox casing");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "SealsPage");
        Assert.Matches("label \"Gearbox\"\n.*\n.*label \"Gearbox casing\"", P.Until(screen, "label \"Gearbox casing\"").ReplaceLineEndings("\n"));
        // Reopened, the seal shows its stored values.
        screen = P.Until(P.Run($"tap {No(screen, "label \"Gearbox casing\"") - 5}"), "label \"Removal reason\"");
        Assert.Matches("label \"Seal ID\"\n.*entry \\[\\] \"SEAL-0042\"", screen.ReplaceLineEndings("\n"));
        Assert.DoesNotContain("No renderer", screen);
    }
}

public class MimevoDecisionTests : MimevoPhone
{
    [Fact]
    public void AnOfficialRecordsAnObservation()
    {
        var screen = P.Until(Menu(Licence("Dana Driver"), "View Observations"), "button \"New Observation\"");
        screen = P.Until(P.Run($"tap {No(screen, "button \"New Observation\"")}"), "button \"Pass\"");
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}", $"type {No(screen, "label \"Observer's notes\"") + 1} Good racecraft");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "ObservationsPage");
        Assert.Contains("label \"Riverside Raceway Club Day\"", P.Until(screen, "Riverside Raceway Club Day"));
    }

    // At the Hillside Sprint, where Dana drove, a protest is lodged with the first protest fee, then its result recorded; Dana's history of that meet lists it.
    [Fact]
    public void AnOfficialLodgesAProtest()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Protest"), "label \"Product *\"");
        Assert.Contains("label \"Protest fee - ", screen);
        screen = P.Run($"type {No(screen, "label \"Protest against *\"") + 1} Car 12", $"type {No(screen, "label \"Details of the protest *\"") + 1} Blocked at turn 3");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        screen = P.Until(Menu(screen, "Protest"), "label \"Decision\"");
        P.Run($"tap {No(screen, "label \"Decision\"") + 1}", "answer Successful");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        Assert.Contains("label \"Protest against *\"", P.Until(Menu(screen, "Protest"), "label \"Protest against *\""));
        screen = P.Run("back");
        screen = P.Until(Menu(screen, "View History"), "label \"Hillside Sprint\"");
        screen = P.Until(P.Run($"tap {No(screen, "label \"Hillside Sprint\"") - 2}"), "label \"Protest\"");
        Assert.Contains("(MeetDetailPage", screen);
        Assert.Contains("label \"Protest\" (tappable)", screen);
    }

    // At the Hillside Sprint the decision report issues an infringement; Dana's history of that meet lists it, with the admin's "Protest Successful".
    [Fact]
    public void AnOfficialIssuesAnInfringement()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Decision Report"), "label \"Breach *\"");
        screen = P.Run($"type {No(screen, "label \"Breach *\"") + 1} 7.3", $"type {No(screen, "label \"Details *\"") + 1} Pit lane at 72 km/h");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        screen = P.Until(Menu(screen, "View History"), "label \"Hillside Sprint\"");
        screen = P.Until(P.Run($"tap {No(screen, "label \"Hillside Sprint\"") - 2}"), "label \"Infringement\"");
        Assert.Matches("label \"Infringement\" \\(tappable\\)\n.*button \"Protest Successful\"", screen.ReplaceLineEndings("\n"));
    }
}
