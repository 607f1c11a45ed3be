using System.Text.RegularExpressions;
using Xunit;

namespace Sporty.Tests.Officials;

// Team sheet rows and Tormetro sanctions, each on a football fixture of its own (9041-9043), from the games list.
public class TeamSheetTests : SportsTestsBase
{
    // The number of the last element whose line holds the text, above the line that holds the anchor.
    static string Above(string screen, string text, string anchor)
    {
        var upTo = screen[..screen.IndexOf(anchor)];
        return Regex.Matches(upTo, @"(\d+)\. [^\n]*" + Regex.Escape(text)).Last().Groups[1].Value;
    }

    // Fixture 9041: pick both players, then on the sheet's rows set Alex's number (#7) from the swipe, mark him starting,
    // remove Ben from the swipe, open Alex's player view; the submitted sheet on the server holds Alex alone, #7, starting.
    // Its PDF, which lists Alex alone with his number, unlocks the phone's rotation while it shows; back on the sheet, portrait is locked again.
    [Fact]
    public void EditTheTeamSheetRowsThenSubmitIt()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Hillside Rangers"), "button \"Select Team For Game\"")}"), "Ben Back");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Alex Player\"")) - 1}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Ben Back\"")) - 1}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"DONE\"")}"), "Ben Back");
        Assert.Contains("(TeamSheetPage", screen);

        Assert.Contains("[picker] Choose number", P.Run($"tap {int.Parse(P.No(screen, "label \"Set ")) - 1}"));
        screen = P.Run("answer #7");
        Assert.Contains("label \"7\"", screen);
        screen = P.Run($"tap {Above(screen, "label \"Starting\"", "Ben Back")}");
        Assert.Contains("[dialog] Remove Player", P.Run($"tap {int.Parse(Above(screen, "label \"Remove\"", "Ben Back")) - 1}"));
        screen = P.Run("answer Remove");
        Assert.DoesNotContain("Ben Back", screen);
        Assert.Contains("1 Players Selected", screen);

        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Alex Player\"")) - 1}");
        Assert.Contains("(PlayerViewPage", screen);
        Assert.Matches("label \"Number:\"\n.*label \"7\"\n.*label \"Starting\"\n.*switch on", screen);

        screen = P.Run("back");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Submit Team\"")}"), "Submitted By");
        var sheet = Get("api/v1/officials/fixtures/9041/teamsheet?side=Away");
        Assert.Contains("\"Id\":8001", sheet);
        Assert.Contains("\"Position\":\"7\",\"Tags\":2", sheet);
        Assert.DoesNotContain("8002", sheet);
        screen = P.Run($"tap {P.No(screen, "button \"View Team\"")}");
        Assert.Contains("[android] Unspecified", screen);
        var pdf = Get(new Uri(Regex.Match(screen, @"web (\S+\.pdf)").Groups[1].Value).AbsolutePath.TrimStart('/'));
        Assert.StartsWith("%PDF", pdf);
        Assert.Contains("(7  Alex Player)", pdf);
        Assert.DoesNotContain("Ben Back", pdf);
        Assert.Contains("[android] Portrait", P.Run("back"));
    }

    // Fixture 9043, whose sheet the server holds: once the game's final score is in, the team is read only; its rows show the
    // players with their numbers, and a tap on one opens the player view.
    [Fact]
    public void ViewAFinishedGamesTeamAndAPlayer()
    {
        var screen = P.Run($"tap {P.No(Game("Hillside Wanderers"), "button \"Score Game\"")}");
        if (screen.Contains("[dialog] Warning")) screen = P.Run("answer Score Game");
        screen = P.Run($"tap {P.No(screen, "button \"Enter Final Score\"")}");
        screen = P.Run($"type {int.Parse(P.No(screen, "label \"Goal\"")) + 1} 1", $"tap {P.No(screen, "button \"Submit Score\"")}");
        SubmitFinal(screen);

        screen = Game("Hillside Wanderers", P.Run("back"));
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"View Team\"")}"), "Ben Back");
        Assert.Contains("(TeamSheetPageReadOnly", screen);
        Assert.Matches("label \"9\"\n.*\n.*label \"Alex Player\"", screen);
        screen = P.Run($"tap {Above(screen, "tappable", "Alex Player")}");
        Assert.Contains("== Alex Player (PlayerViewPage", screen);
    }

    // Fixture 9042, where the scorer may sanction (Tormetro): a goal for the away side, then the point edited to a yellow card
    // with a reason picked from the downloaded ones and a comment; the server keeps the card with its reason.
    [Fact]
    public void SanctionACardWithAPickedReason()
    {
        var screen = ScoreLive("Hillside Strikers");
        Assert.Contains("(ScoreFootballGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        Assert.Contains("[picker]", P.Run($"tap {Regex.Matches(screen, @"(\d+)\. label ""GOAL""").Last().Groups[1].Value}"));
        screen = P.Run("answer #5");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Goal\"")) - 1}");
        screen = P.Run($"pick {P.No(screen, "of [Goal |")} Yellow Card");
        Assert.Contains("of [Dissent | Time wasting]", screen);
        screen = P.Run($"pick {P.No(screen, "picker \"Choose Reason\"")} Dissent", $"type {P.No(screen, "[Enter comment]")} Kept arguing");
        screen = P.Run($"tap {P.No(screen, "button \"Submit\"")}");
        Assert.Contains("label \"Yellow Card\"", screen);
        var result = "";
        for (var i = 0; i < 50 && !result.Contains("Dissent"); i++) { Thread.Sleep(100); result = Get("api/v2/scoring/fixture/9042/side/Away/result"); }
        Assert.Contains("\"DisciplinaryReason\":\"Dissent\",\"DisciplinaryComments\":\"Kept arguing\"", result);
    }
}
