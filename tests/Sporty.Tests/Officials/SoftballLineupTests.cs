using Xunit;

namespace Sporty.Tests.Officials;

// Softball's line-up (fixture 9008): DONE on the Number tab opens the line-up page; a player and a fielding position picked
// for the first two batting slots are saved, and the Review tab shows each player's order and position.
public class SoftballLineupTests : SportsTestsBase
{
    [Fact]
    public void PickTheBattingOrderAndFieldingPositionsOnTheLineupPage()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Hillside Sluggers"), "button \"Select Team For Game\"")}"), "Ben Back");
        // The softball scoring test may have submitted this side's sheet already: reopen it on this phone.
        if (screen.Contains("button \"EDIT TEAM\"")) screen = P.Run($"tap {P.No(screen, "button \"EDIT TEAM\"")}");
        screen = P.Run($"tap {P.No(screen, "label \"Number\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"DONE\"")}");
        Assert.Contains("(SoftballLineupPage", screen);
        foreach (var (slot, player, position) in new[] { ("1", "Alex Player", "1(P)"), ("2", "Ben Back", "2(C)") })
        {
            var row = int.Parse(P.No(screen, $"label \"{slot}\""));
            Assert.Contains("[picker]", P.Run($"tap {row + 1}"));
            P.Run($"answer {player}");
            screen = P.Run($"tap {row + 4}", $"answer {position}");
        }
        screen = P.Run($"tap {P.No(screen, "button \"SAVE\"")}");
        Assert.Contains("(TeamSheetReviewPage", screen);
        Assert.Matches("label \"Alex Player\"\n(.*\n)*?.*label \"1\"\n.*label \"1\\(P\\)\"", screen);
        Assert.Matches("label \"Ben Back\"\n(.*\n)*?.*label \"2\"\n.*label \"2\\(C\\)\"", screen);
    }
}
