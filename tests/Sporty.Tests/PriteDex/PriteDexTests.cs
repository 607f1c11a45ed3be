using System.Net.Http.Headers;
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.PriteDex;

// The PriteDex app's own phone, its logins, and the server's answers as the official reads them; the test classes share it.
public abstract class PriteDexPhone : IDisposable
{
    protected readonly OwnPhone P = new(options: "--single-org 15895");
    public void Dispose() => P.Dispose();

    // PriteDex Karting's home page, its menu item (the tappable over the label), and a login as that user.
    protected string LogIn(string item, string user)
    {
        var screen = P.Run("show");
        return LogInAs(P.Run($"tap {int.Parse(P.No(screen, $"label \"{item}\"")) - 3}"), user);
    }

    protected string LogInAs(string screen, string user)
    {
        screen = P.Run($"type {P.No(screen, "[Username]")} {user}", $"type {P.No(screen, "[Password]")} {user}1", $"tap {P.No(screen, "button \"Log in\"")}");
        return P.Until(screen, "(LoginPage", false);
    }

    protected static string Get(string path)
    {
        using var http = new HttpClient { BaseAddress = new Uri(Server.Api) };
        var token = http.PostAsync("api/v1/token", new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = "pofficial", ["password"] = "pofficial1" }))
            .Result.Content.ReadAsStringAsync().Result.Split('"')[3];
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", token);
        return http.GetStringAsync("api/v1/" + path).Result;
    }
}

public class PriteDexTests : PriteDexPhone
{

    // The official finds Kim's licence and opens an item of its menu.
    string KimsLicence(string menuItem = null)
    {
        var screen = P.Until(LogIn("Officials", "pofficial"), "(LocateLicencePage");
        screen = P.Until(P.Run($"type {P.No(screen, "[Search]")} Kim", $"enter {P.No(screen, "[Search]")}"), "Junior Rotax");
        if (menuItem == null) return screen;
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        return P.Run($"tap {P.No(screen, $"button \"{menuItem}\"")}");
    }

    // The button just before a label (the check boxes and radio buttons).
    string Before(string screen, string label) => $"{int.Parse(P.No(screen, $"label \"{label}\"")) - 1}";

    // The official's search: no match is answered by the model's toast, then one match opens that licence.
    [Fact]
    public void OfficialLocatesALicenceOnceWithNoMatch()
    {
        var screen = P.Until(LogIn("Officials", "pofficial"), "(LocateLicencePage");
        screen = P.Run($"type {P.No(screen, "[Search]")} nomatch", $"enter {P.No(screen, "[Search]")}");
        Assert.Contains("[toast] We could not find any matches for 'nomatch'", screen);
        Assert.Contains("(LocateLicencePage", screen);
        screen = P.Until(P.Run($"type {P.No(screen, "[Search]")} Kim", $"enter {P.No(screen, "[Search]")}"), "(DriversLicencePage");
        Assert.Contains("Licence: PX-5001", screen);
    }

    // The driver's portal opens the driver's own paid licence; its menu's history lists the meets signed in to, and a meet opens its details.
    [Fact]
    public void DriverSeesTheirLicenceAndItsMeetHistory()
    {
        var screen = P.Until(LogIn("Driver Portal", "pdriver"), "Junior Rotax");
        Assert.Contains("(DriversLicencePage", screen);
        Assert.Contains("Licence: PX-5001", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        Assert.DoesNotContain("button \"Accident Report\"", screen);
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"View History\"")}"), "Riverside Kart Club 2026-11-28");
        Assert.Contains("(ViewMeetHistoryPage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Riverside Kart Club 2026-11-28\"")) - 1}");
        Assert.Contains("(MeetDetailPage", screen);
        Assert.Contains("label \"Class: Junior Rotax\"", screen);
    }

    // Sign Kim in to today's meet at the home track; the server keeps it, and a second sign-in the same day is refused.
    [Fact]
    public void OfficialSignsADriverInToAMeet()
    {
        var screen = KimsLicence();
        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        Assert.Contains("picker \"Select the track\" = \"Riverside Kart Club\"", screen);
        screen = P.Run($"tap {Before(screen, "Junior Rotax")}");
        screen = P.Run($"tap {Before(screen, "Gear check passed")}", $"tap {Before(screen, "Scrutineering card seen")}",
            $"type {P.No(screen, "[Transponder number]")} TX-22");
        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        Assert.Contains("please confirm that you are currently officiating at this track", screen);
        screen = P.Until(P.Run("answer OK"), "(DriversLicencePage");
        Assert.Equal(2, Get("pritedex/licences/5001/meets").Split("\"MeetNumber\"").Length - 1);

        screen = P.Run($"tap {P.No(screen, "button \"Sign In\"")}");
        Assert.Contains("[toast] You have already signed in today", screen);
        Assert.Contains("(DriversLicencePage", screen);
    }

    // A sprint observation for Kim's class, then an upgrade of the sprint rating: both are kept and shown.
    [Fact]
    public void OfficialCreatesAnObservationAndUpgradesTheRating()
    {
        var screen = P.Until(KimsLicence("View Sprint Observations"), "label \"Pass\"");
        screen = P.Run($"tap {P.No(screen, "button \"New Observation\"")}");
        Assert.Contains("(ObservationCreatePage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Class\"")) + 1}");
        Assert.Contains("[picker] Class Selection  [Junior Rotax]", screen);
        screen = P.Run("answer Junior Rotax", $"type {P.No(screen, "[Number of Entries in Class]")} 12", $"type {P.No(screen, "[Overall Placing]")} 3",
            $"type {P.No(screen, "[Notes]")} Clean race", $"tap {Before(screen, "Pass")}", $"type {P.No(screen, "[Full name]")} Chief Steward");
        screen = P.Run($"tap {P.No(screen, "button \"New Observation\"")}", "answer OK");
        screen = P.Until(screen, "(ObservationsPage");
        Assert.Contains("\"Notes\":\"Clean race\"", Get("pritedex/licences/5001/observations?isSprint=true"));

        screen = P.Run("back");
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Upgrade Licence Rating\"")}");
        Assert.Contains("entry [] \"Club rated\"", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Upgrade Sprint Rating\"")) + 1}", "answer Tier 1",
            $"type {P.No(screen, "[Full name]")} Alex Official");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Submit\"")}"), "(DriversLicencePage");
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Upgrade Licence Rating\"")}");
        Assert.Contains("entry [] \"Tier 1\"", screen);
    }

    // An accident report with its answers and a photo from the camera: the server keeps it against the licence.
    [Fact]
    public void OfficialReportsAnInjury()
    {
        var screen = KimsLicence("Accident Report");
        Assert.Contains("(ReportInjuryPage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Vehicles Involved\"")) + 1}", "answer Two Karts",
            $"tap {int.Parse(P.No(screen, "label \"Contact Between Vehicles\"")) + 1}", "answer Accidental");
        var no = int.Parse(P.No(screen, "label \"Was the competitor concussed?\""));
        screen = P.Run($"tap {no + 3}", $"tap {no + 8}", $"tap {no + 13}",
            $"type {P.No(screen, "[Incident Description]")} Spun at turn 3", $"type {P.No(screen, "[Injury Description]")} Sore wrist",
            $"type {P.No(screen, "[Competitor Fitness Comments]")} Fit to race");
        Assert.Contains("button \"Submit Report\" (disabled)", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Take Photo\"")}");
        Assert.Contains("[opened] permission android.permission.CAMERA: allowed", screen);
        screen = P.Run("answer Camera");
        Assert.Contains("image ", screen.Split("label \"Photos\"")[1]);
        screen = P.Run($"tap {P.No(screen, "button \"Submit Report\"")}", "answer OK");
        Assert.Contains("Accident report submitted", screen);
        P.Until(screen, "(DriversLicencePage");
        Assert.Contains("\"FormName\":\"Injury report\"", Get("pritedex/licences/5001/injuries"));
    }

    // The official's Log Out drops the push topic that the login subscribed the phone to.
    [Fact]
    public void OfficialLogsOut()
    {
        var screen = KimsLicence();
        Assert.Contains("topics UserId_u-pofficial", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Menu\"")}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Log Out\"")}"), "(HomePage");
        Assert.DoesNotContain("UserId_u-pofficial", screen);
    }

    // An infringement: the rule is first checked against the licence's earlier ones, then chosen; the server keeps it, and the next check shows it.
    [Fact]
    public void OfficialIssuesAnInfringement()
    {
        var screen = KimsLicence("Issue PNR (Infringement)");
        screen = P.Run($"pick {P.No(screen, "picker \"Race type\"")} Heat 1", $"type {P.No(screen, "[Kart number]")} 22",
            $"type {P.No(screen, "[Rule number]")} K5");
        screen = P.Run($"tap {P.No(screen, "label \"K5.3\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Choose Rule\"")}");
        Assert.Contains("label \"Dangerous driving\"", screen);
        screen = P.Run($"type {P.No(screen, "[Description]")} Pushed kart 7 off", $"tap {int.Parse(P.No(screen, "label \"Driver present\"")) + 1}");
        screen = P.Run($"tap {P.No(screen, "button \"Save\"")}", "answer OK");
        Assert.Contains("Infringement issued", screen);
        Assert.Contains("\"InfringementIdentifier\":\"K5.3\"", Get("pritedex/licences/5001/infringements"));

        // Checking the rule again for Kim shows that infringement under it.
        screen = P.Run($"tap {P.No(P.Until(screen, "(DriversLicencePage"), "button \"Menu\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Issue PNR (Infringement)\"")}");
        screen = P.Run($"type {P.No(screen, "[Rule number]")} K5");
        screen = P.Run($"tap {P.No(screen, "label \"K5.3\"")}");
        Assert.Contains("label \"Valid To\"", P.Until(screen, "label \"Valid To\""));
    }

    // The race date moved later and then earlier: valid until follows it to the day after the race each time.
    [Fact]
    public void ValidUntilFollowsAnEarlierRaceDate()
    {
        var screen = KimsLicence("Issue PNR (Infringement)");
        var raceDate = P.No(screen, "date ");
        var validUntil = P.No(screen[screen.IndexOf("label \"Valid until\"")..], "date ");
        var race = DateTime.Today.AddDays(3);
        screen = P.Run($"type {raceDate} {race:yyyy-MM-dd}");
        Assert.Contains($"{validUntil}. date {race.AddDays(1):yyyy-MM-dd}", screen);
        race = race.AddDays(-2);
        screen = P.Run($"type {raceDate} {race:yyyy-MM-dd}");
        Assert.Contains($"{validUntil}. date {race.AddDays(1):yyyy-MM-dd}", screen);
    }

    // A random check result (gear test passed) is sent and confirmed.
    [Fact]
    public void OfficialAddsACheckResult()
    {
        var screen = KimsLicence("Add Check Result");
        Assert.Contains("label \"Gear test\"", screen);
        screen = P.Run($"tap {Before(screen, "Yes")}", $"type {P.No(screen, "editor")} All good");
        screen = P.Run($"tap {P.No(screen, "button \"Submit\"")}");
        if (screen.Contains("[dialog]")) screen = P.Run("answer OK");
        Assert.Contains("Your check has been completed", screen);
    }

    // A protest is lodged; the next Hearing/Protest opens its outcome, which closes it.
    [Fact]
    public void OfficialLodgesAProtestAndRecordsItsOutcome()
    {
        var screen = KimsLicence("Hearing/Protest");
        Assert.Contains("(LodgeProtestPage", screen);
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"What is the reason")) + 1}", "answer Protesting an infringement",
            $"type {P.No(screen, "editor")} Wrong kart", $"tap {Before(screen, "The Hearing/Protest is within the required timeframe")}",
            $"tap {Before(screen, "Hearing/Protest is not on a judge of fact")}", $"tap {Before(screen, "Hearing/Protest criteria met")}");
        screen = P.Run($"tap {P.No(screen, "button \"CREATE PROTEST\"")}", "answer OK");
        Assert.Contains("Protest Raised", screen);
        Assert.NotEqual("0", Get("pritedex/licences/5001/current-protest"));

        screen = P.Run($"tap {P.No(P.Until(screen, "(DriversLicencePage"), "button \"Menu\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"Hearing/Protest\"")}");
        Assert.Contains("(ProtestOutcomePage", screen);
        var entries = screen.Split('\n').Where(l => l.Contains("entry []")).Select(l => l.Trim().Split('.')[0]).ToArray();
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Outcome of Hearing/Protest\"")) + 1}", "answer Protest Unsuccessful",
            $"type {entries[0]} Pat Parent", $"type {entries[1]} Chris Chief",
            $"tap {int.Parse(P.No(screen, "label \"Refund Status\"")) + 1}", "answer No refund, protest was unsuccessful");
        screen = P.Run($"tap {P.No(screen, "button \"CONFIRM PROTEST RESULT\"")}");
        Assert.Contains("PROTEST COMPLETE", screen);
        Assert.Equal("0", Get("pritedex/licences/5001/current-protest"));
    }
}
