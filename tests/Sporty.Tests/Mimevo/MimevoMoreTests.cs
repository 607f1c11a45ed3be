using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Mimevo;

public class MimevoOfflineTests : MimevoPhone
{
    // Offline, a new seal waits in the phone's queue (the offline bar counts it) and the server has none; back online the queue
    // is sent by itself, and the vehicle's seals list the seal.
    [Fact]
    public void ASealMadeOfflineIsSentWhenThePhoneIsBackOnline()
    {
        var screen = P.Until(Menu(Vehicle(), "View Seals"), "button \"NEW SEAL\"");
        screen = P.Until(P.Run($"tap {No(screen, "button \"NEW SEAL\"")}"), "label \"Seal ID *\"");
        P.Run($"type {No(screen, "label \"Seal ID *\"") + 1} SEAL-0099", $"tap {No(screen, "label \"Category of Seal *\"") + 1}", "answer Turbo");
        screen = P.Run("offline");
        Assert.Contains("Internet is currently offline", screen);
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "SealsPage");
        Assert.Contains("There is 1 queued job(s)", screen);
        Assert.DoesNotContain("label \"Turbo\"", screen);

        screen = P.Until(P.Run("online"), "Jobs are being processed", false);
        Assert.DoesNotContain("queued job", screen);
        screen = P.Until(P.Run("back"), "(VehiclePage");
        Assert.Contains("label \"Turbo\"", P.Until(Menu(screen, "View Seals"), "label \"Turbo\""));
    }

    // After the event's DOWNLOAD, offline, a licence found in the download opens its injury report.
    [Fact]
    public void AnInjuryReportOpensOfflineAfterTheDownload()
    {
        var screen = P.Run($"tap {No(Official("Hillside Sprint"), "button \"DOWNLOAD\"")}");
        screen = P.Run("answer OK", "offline");
        screen = P.Run($"tap {No(screen, "label \"SEARCH\"") - 2}");
        screen = P.Run($"type {No(screen, "[Search for licence]")} Driver,Dana", $"tap {No(screen, "button \"SEARCH\"")}");
        screen = P.Until(P.Run($"tap {No(screen, "Dana Driver") - 2}"), "(DriversLicencePage");
        Assert.Contains("label \"Injury description *\"", P.Until(Menu(screen, "Report Injury"), "label \"Injury description *\""));
    }

    // A technical inspection passed and saved; the vehicle's history lists it under today's date.
    [Fact]
    public void AnOfficialRecordsATechnicalInspection()
    {
        var screen = P.Until(Menu(Vehicle(), "Technical Inspection"), "label \"Result *\"");
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}");
        screen = Saved(P.Run($"tap {No(screen, "button \"SAVE\"")}"), "VehiclePage");
        screen = P.Until(Menu(screen, "Vehicle History"), "label \"Technical inspection\"");
        Assert.Matches($"\"{DateTime.Now:dd/MM/yyyy}\"\n.*\"Technical inspection\"\n.*\"PASS\"", screen.ReplaceLineEndings("\n"));
    }
}

// The vehicle's inspections: each opens with the official's name and is saved on its template's path.
public class MimevoInspectionTests : MimevoPhone
{
    [Fact]
    public void AnOfficialRecordsAPostSessionInspection()
    {
        var screen = P.Until(Menu(Vehicle(), "Post Session Inspection"), "label \"Result *\"");
        Assert.Matches("label \"Official Name\"\n.*entry \\[\\] \"Owen Official\"", screen.ReplaceLineEndings("\n"));
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}");
        Saved(P.Run($"tap {No(screen, "button \"SAVE\"")}"), "VehiclePage");
    }

    [Fact]
    public void AnOfficialRecordsASafetyStructureInspection()
    {
        var screen = P.Until(Menu(Vehicle(), "Safety Structure Inspection"), "label \"Result *\"");
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}", $"tap {No(screen, "button \"Next to summary\"")}");
        // A section opened from the summary goes back to the summary on its next step.
        screen = P.Run($"tap {No(screen, "label \"Technical inspection\"") - 1}");
        screen = P.Run($"tap {No(screen, "button \"Next to summary\"")}");
        Saved(P.Run($"tap {No(screen, "button \"Submit\"")}"), "VehiclePage");
    }

    // Signing the vehicle in, the official does its safety audit.
    [Fact]
    public void AnOfficialRecordsASafetyAudit()
    {
        var screen = P.Run($"tap {No(Vehicle(), "button \"Sign In\"")}", "answer Yes");
        screen = P.Until(screen, "label \"Result *\"");
        Assert.Matches("label \"Official Name\"\n.*entry \\[\\] \"Owen Official\"", screen.ReplaceLineEndings("\n"));
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}", $"tap {No(screen, "button \"Next to summary\"")}");
        Saved(P.Run($"tap {No(screen, "button \"Submit\"")}"), "VehiclePage");
    }
}

// At the Hillside Sprint, where Dana drove: Dana's history of that meet lists each form sent there.
public abstract class MimevoMeetPhone : MimevoPhone
{
    protected string MeetDetail(string screen, string entry)
    {
        screen = P.Until(Menu(screen, "View History"), "label \"Hillside Sprint\"");
        return P.Until(P.Run($"tap {No(screen, "label \"Hillside Sprint\"") - 2}"), $"label \"{entry}\"");
    }
}

// The licence menu's injury report and inquiry.
public class MimevoLicenceFormTests : MimevoMeetPhone
{
    [Fact]
    public void AnOfficialReportsAnInjury()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Report Injury"), "label \"Injury description *\"");
        Assert.Contains("button \"Save\" (disabled)", screen);
        screen = P.Run($"type {No(screen, "label \"Injury description *\"") + 1} Sore wrist after a spin");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        Assert.Contains("label \"Injury report\" (tappable)", MeetDetail(screen, "Injury report"));
    }

    // An inquiry is logged; the next Log Inquiry opens its result, and once decided a new inquiry can be logged.
    [Fact]
    public void AnOfficialLogsAnInquiryAndItsResult()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Log Inquiry"), "label \"Subject *\"");
        screen = P.Run($"type {No(screen, "label \"Subject *\"") + 1} Contact at turn 1");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        screen = P.Until(Menu(screen, "Log Inquiry"), "label \"Decision\"");
        Assert.DoesNotContain("Subject", screen);
        P.Run($"tap {No(screen, "label \"Decision\"") + 1}", "answer Successful");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        Assert.Contains("label \"Subject *\"", P.Until(Menu(screen, "Log Inquiry"), "label \"Subject *\""));
        Assert.Contains("label \"Inquiry\" (tappable)", MeetDetail(P.Run("back"), "Inquiry"));
    }
}

// A random check at the Hillside Sprint; the form's breach question is a picker of the breach rules.
public class MimevoCheckTests : MimevoMeetPhone
{
    [Fact]
    public void AnOfficialAddsACheckResult()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Add Check Result"), "label \"Result *\"");
        screen = P.Run($"tap {No(screen, "button \"Pass\"")}");
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        Assert.Contains("label \"Random check\" (tappable)", MeetDetail(screen, "Random check"));
    }

    // A failed check names the breach picked from the rules; the stored check holds the rule.
    [Fact]
    public void AFailedCheckNamesTheBreachPickedFromTheRules()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Add Check Result"), "label \"Breach\"");
        Assert.Contains("\" of [4.2.1 | 7.3 | 9.1]", screen);
        screen = P.Run($"tap {No(screen, "button \"Fail\"")}", $"pick {No(screen, "label \"Breach\"") + 1} 7.3");
        Assert.Contains("\"7.3\" of [", screen);
        screen = Saved(P.Run($"tap {No(screen, "button \"Save\"")}"), "DriversLicencePage");
        var last = MeetDetail(screen, "Random check").Split('\n').Last(l => l.Contains("label \"Random check\"")).Split('.')[0].Trim();
        var url = P.Run($"tap {last}").Split("/api/v1/")[1].Trim();
        using var http = new HttpClient { BaseAddress = new Uri(Server.Api) };
        Assert.Contains("\"QuestionId\":904,\"Value\":\"7.3\"", http.GetStringAsync("api/v1/" + url).Result);
    }
}
