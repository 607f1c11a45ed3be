using Xunit;

namespace Sporty.Tests.Officials;

// Fixture 9060 owes a reference-player report ("Player of the match"): its player is picked from the read-only team sheet.
public class FixtureReportPlayerTests : SportsTestsBase
{
    // Once the final score is in, the report's Player field opens the game day team; a tap on Ben picks him, Save sends the
    // report, the score view names him and the server keeps the report for him.
    [Fact]
    public void PickTheReportsPlayerFromTheTeamSheet()
    {
        // 9060 is the earliest game: it loads before Hillside Wanderers' page.
        var screen = P.Run($"tap {P.No(Game("Hillside Reporters", Game("Hillside Wanderers")), "button \"Score Game\"")}");
        if (screen.Contains("[dialog] Warning")) screen = P.Run("answer Score Game");
        screen = P.Run($"tap {P.No(screen, "button \"Enter Final Score\"")}");
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Goal\"")) + 1} 1", $"tap {P.No(screen, "button \"Submit Score\"")}");
        screen = P.Until(SubmitFinal(screen), "label \"Player of the match\"");

        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "label \"Player of the match\"")) + 1}"), "(FixtureReportAnswerPage");
        Assert.Contains("button \"Save\" (disabled)", screen);
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "label \"Player\"")) + 1}"), "Ben Back");
        Assert.Contains("(TeamSheetPageReadOnly", screen);
        screen = P.Until(P.Run($"tap {int.Parse(P.No(screen, "label \"Ben Back\"")) - 4}"), "(FixtureReportAnswerPage");
        Assert.Contains("label \"Ben Back\"", screen);

        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Save\"")}"), "(ViewScorePage");
        Assert.Matches("label \"Player of the match\"\n.*label \"Ben Back\"", P.Until(screen, "label \"Ben Back\""));
        Assert.Contains("\"CompletedForPersonName\":\"Ben Back\"", Get("api/v1/officials/fixtures/9060/fixturereports?side=Away"));
    }
}
