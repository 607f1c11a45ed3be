/*
 * Logs an official of organisation 16185 in on their own phone, opens the first game row and tries
 * to score it. The app stops with Reports Required and opens the fixture's reports page. Once the
 * match report is submitted, the same scoring step reaches the football scoring page.
 */
using Xunit;
using Sporty.Tests.Start;

namespace Sporty.Tests.CustomApps;

// The Global Games app (16185): its officials must submit a fixture's reports before they score it.
public class GlobalGamesTests
{
    static string ScoreGame(OwnPhone p, string screen)
    {
        // If a Warning dialog shows, it is answered with Score Game to go on; otherwise the screen
        // after the tap is returned.
        screen = p.Run($"tap {p.No(screen, "button \"Score Game\"")}");
        return screen.Contains("[dialog] Warning") ? p.Run("answer Score Game") : screen;
    }

    [Fact]
    public void ScoringWaitsUntilTheFixtureReportIsSubmitted()
    {
        using var p = new OwnPhone(options: "--single-org 16185");
        var screen = p.Until(p.Run("show"), "label \"Officials\"");
        // The login item is the element numbered three below the Officials label, so a label
        // numbered 10 gives tap 7.
        screen = p.Run($"tap {int.Parse(p.No(screen, "label \"Officials\"")) - 3}");
        screen = p.Run($"type {p.No(screen, "[Username]")} ggofficial", $"type {p.No(screen, "[Password]")} ggofficial1", $"tap {p.No(screen, "button \"Log in\"")}");
        screen = p.Until(screen, "label \"Global Games Blue\"");
        Assert.Contains("label \"Global Games Blue\"", screen);
        if (screen.Contains("[dialog] : No upcoming games")) screen = p.Run("answer OK");
        screen = p.Run($"tap {p.No(screen, "row")}");

        screen = ScoreGame(p, screen);
        Assert.Contains("[dialog] Reports Required", p.Until(screen, "[dialog] Reports Required"));
        screen = p.Until(p.Run("answer OK"), "label \"Add\"");
        Assert.Contains("(FixtureReportsPage", screen);
        Assert.Contains("label \"Match report\"", screen);

        screen = p.Run($"tap {p.No(screen, "label \"Add\"")}");
        // The answer entry is the element right after the label that starts with "Ground
        // condition".
        screen = p.Run($"type {int.Parse(p.No(screen, "label \"Ground condition")) + 1} Dry", $"tap {p.No(screen, "button \"Submit\"")}");
        Assert.Contains("label \"Submitted\"", p.Until(screen, "label \"Submitted\""));

        screen = ScoreGame(p, p.Run("back"));
        Assert.Contains("(ScoreFootballGamePage", p.Until(screen, "(ScoreFootballGamePage"));
    }
}
