using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.Mimevo;

// At the Hillside Sprint the AE86 (HACHI) has a fix-it ticket from its damage there: its amber light opens the damage summary.
public class MimevoReinspectTests : MimevoPhone
{
    // The reinspection form holds only the damage's result; saved as resolved, the damage is no longer outstanding.
    [Fact]
    public void AnOfficialReinspectsADamagedVehicle()
    {
        var screen = Official("Hillside Sprint");
        screen = P.Run($"tap {No(screen, "label \"VEHICLE\"") + 4}");
        screen = P.Run($"type {No(screen, "[Search for vehicle]")} HACHI", $"tap {No(screen, "[Search for vehicle]") + 1}");
        screen = P.Until(P.Run($"tap {No(P.Until(screen, "label \"Corolla AE86\""), "button \"Amber\"")}"), "button \"Reinspect\"");
        Assert.Contains("label \"Front bumper cracked\"", screen);
        screen = P.Until(P.Run($"tap {No(screen, "button \"Reinspect\"")}"), "label \"Outcome\"");
        Assert.DoesNotContain("label \"Issue *\"", screen);
        // Back offline, the summary's reload fails: it keeps its list and the app goes on; online, the reinspection opens again.
        screen = P.Run("offline", "back") + P.Run("show");
        Assert.DoesNotContain("[error]", screen);
        Assert.Contains("label \"Front bumper cracked\"", screen);
        screen = P.Run("online");
        screen = P.Until(P.Run($"tap {No(screen, "button \"Reinspect\"")}"), "label \"Outcome\"");
        P.Run($"tap {No(screen, "label \"Outcome\"") + 1}", "answer Resolved");
        screen = Saved(P.Run($"tap {No(screen, "button \"SAVE\"")}"), "VehiclePage");
        screen = P.Run($"tap {No(screen, "button \"Amber\"")}");
        Assert.Contains("Issue found that can't be resovled.", screen);
        Assert.DoesNotContain("(DamageSummaryPage", screen);
    }

    // The Decision Report, the protest and a new observation open with their Event filled in, the observation with the official's name too.
    [Fact]
    public void AnOfficialsFormsOpenWithTheEventAndTheirName()
    {
        var screen = P.Until(Menu(Licence("Dana Driver", "Hillside Sprint"), "Decision Report"), "label \"Breach *\"");
        Assert.Matches("label \"Event\"\n.*entry \\[\\] \"602\"", screen.ReplaceLineEndings("\n"));
        screen = P.Until(Menu(P.Run("back"), "Protest"), "label \"Protest against *\"");
        Assert.Matches("label \"Event\"\n.*entry \\[\\] \"602\"", screen.ReplaceLineEndings("\n"));
        screen = P.Until(Menu(P.Run("back"), "View Observations"), "button \"New Observation\"");
        screen = P.Until(P.Run($"tap {No(screen, "button \"New Observation\"")}"), "label \"Official Name\"");
        Assert.Matches("label \"Event\"\n.*entry \\[\\] \"602\"", screen.ReplaceLineEndings("\n"));
        Assert.Matches("label \"Official Name\"\n.*entry \\[\\] \"Owen Official\"", screen.ReplaceLineEndings("\n"));
    }
}
