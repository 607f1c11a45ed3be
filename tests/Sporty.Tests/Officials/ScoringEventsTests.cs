using System.Text.RegularExpressions;
using Xunit;

namespace Sporty.Tests.Officials;

// Hockey's other events (fixture 9011, its own).
public class HockeyEventsTests : SportsTestsBase
{
    // Add Event opens the point page; a Green 1 card for #7 is saved and shows in the quarter's points. Deleting the score,
    // confirmed under its title "Delete Score", takes the game back to its start.
    [Fact]
    public void AddACardThroughAddEvent()
    {
        var screen = ScoreLive("Hillside Mallets");
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        screen = P.Run($"tap {int.Parse(P.No(screen, "label \"Add Event\"")) - 1}");
        Assert.Contains("(PointPage", screen);
        screen = P.Run($"pick {P.No(screen, "picker \"Points or Cards\"")} Green 1", $"pick {P.No(screen, "picker \"Choose a Player\"")} #7");
        screen = P.Run($"tap {P.No(screen, "button \"Save\"")}");
        Assert.Matches("label \"Green 1\"\n.*label \"#7\"", P.Until(screen, "Green 1"));
        screen = P.Run($"tap {P.No(screen, "button \"PAUSE\"")}", "answer Delete");
        Assert.Contains("[dialog] Delete Score: Are you sure, this can not be undone.", screen);
        Assert.DoesNotContain("Green 1", P.Run("answer Delete"));
    }
}

// A hockey game scored to its final result for the home side, which has no team sheet (fixture 9014, its own).
public class HockeyNoSheetTests : SportsTestsBase
{
    // The goal picker offers N/A and the jersey numbers; #9's goal counts, and the score view lists it under its quarter.
    [Fact]
    public void ScoreAGoalForASideWithNoTeamSheetThenSeeItOnTheScoreView()
    {
        var screen = ScoreLive("Hillside Blades");
        screen = P.Run($"tap {P.No(screen, "button \"START\"")}");
        var goal = Regex.Matches(screen, @"(\d+)\. label ""GOAL""").First().Groups[1].Value;
        Assert.Contains("[picker] Choose Player  [N/A | #1 | #2", P.Run($"tap {int.Parse(goal) - 1}"));
        screen = P.Run("answer #9");
        Assert.Contains("label \"1st QUARTER 1 - 0\"", screen);
        screen = P.Run($"tap {P.No(screen, "button \"PAUSE\"")}", "answer End Game (Submit Score)");
        screen = SubmitFinal(screen);
        var quarter = Regex.Match(P.Until(screen, "1st QUARTER"), @"label ""1st QUARTER 1 - 0 ""\n(.*\n){2}\s*(\d+)\. tappable").Groups[2].Value;
        Assert.Matches("label \"Goal\"\n.*label \"9\"", P.Run($"tap {quarter}"));
    }
}

// Rugby's periods on the score page (fixture 9013, its own): a try's row opens it for editing.
public class RugbyPeriodsTests : SportsTestsBase
{
    // A try for #7, then its row tapped: the point page edits it, and deleting it takes the half back to 0 - 0; #7 picked again scores again.
    [Fact]
    public void EditATryFromItsRow()
    {
        var screen = ScoreLive("Hillside Scrum");
        Assert.Contains("(ScoreRugbyGamePage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        Assert.Contains("[picker] Choose Player", P.Run($"tap {Buttons(screen, "TRY")[0]}"));
        screen = P.Run("answer #7");
        var row = Regex.Match(screen, @"(\d+)\. tappable\n\s*\d+\. tappable\n\s*\d+\. label ""Try""").Groups[1].Value;
        screen = P.Run($"tap {row}");
        Assert.Contains("(PointPage", screen);
        screen = P.Run($"tap {P.No(screen, "button \"Delete\"")}", "answer Delete");
        screen = P.Until(screen, "(ScoreRugbyGamePage");
        Assert.Contains("label \"1st HALF 0 - 0\"", screen);
        P.Run($"tap {Buttons(screen, "TRY")[0]}");
        Assert.Contains("label \"1st HALF 5 - 0\"", P.Run("answer #7"));
    }
}

// The games list's arrows move to the next game.
public class GamesArrowsTests : SportsTestsBase
{
    // From Hillside Mallets (10 Jan), the right arrow selects the next game, Hillside Touch (17 Jan): its team page shows its date.
    [Fact]
    public void TheRightArrowSelectsTheNextGame()
    {
        var screen = Game("Hillside Mallets");
        var arrows = Regex.Matches(screen, @"(\d+)\. tappable\n\s*\d+\. label ""\uF054""");
        screen = P.Run($"tap {arrows.Single().Groups[1].Value}");
        screen = P.Until(P.Run($"tap {P.No(screen, "button \"Select Team For Game\"")}"), "(TeamBuilderPage");
        Assert.Contains("label \"Sat 17 Jan, 3:00 AM\"", screen);
    }
}

// Softball on a fixture of its own (9012): the count buttons, and the line-up page.
public class SoftballCountTests : SportsTestsBase
{
    // Four balls ask for a walk; three strikes ask for an out, which is recorded for the player picked.
    [Fact]
    public void CountBallsAndStrikes()
    {
        var screen = ScoreLive("Hillside Pitchers");
        screen = P.Run($"tap {P.No(screen, "button \"Start\"")}");
        var ball = P.No(screen, "button \"Ball\"");
        screen = P.Run($"tap {ball}", $"tap {ball}", $"tap {ball}", $"tap {ball}");
        Assert.Contains("[dialog] Take a Walk", screen);
        screen = P.Run("answer Yes, Clear");
        var strike = P.No(screen, "button \"Strike\"");
        screen = P.Run($"tap {strike}", $"tap {strike}", $"tap {strike}");
        Assert.Contains("[dialog] 3 strikes", screen);
        Assert.Contains("[picker] OUT: Choose Player", P.Run("answer Yes, Out"));
        Assert.Contains("label \"0 MIN OUT\"", P.Run("answer #7"));
    }

    // DONE on the Number tab opens the line-up page; a player and a fielding position picked for the first two batting slots are
    // saved, and the Review tab shows each player's order and position.
    [Fact]
    public void PickTheBattingOrderAndFieldingPositionsOnTheLineupPage()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Hillside Pitchers"), "button \"Select Team For Game\"")}"), "Ben Back");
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

    // "None" picked for a second batting slot right after the first clears that slot too.
    [Fact]
    public void ClearTwoLineupSlotsWithNone()
    {
        var screen = P.Until(P.Run($"tap {P.No(Game("Hillside Pitchers"), "button \"Select Team For Game\"")}"), "Ben Back");
        screen = P.Run($"tap {P.No(screen, "label \"Number\"")}");
        screen = P.Run($"tap {P.No(screen, "button \"DONE\"")}");
        foreach (var (slot, player) in new[] { ("1", "Alex Player"), ("2", "Ben Back"), ("1", "None"), ("2", "None") })
            screen = P.Run($"tap {int.Parse(P.No(screen, $"label \"{slot}\"")) + 1}", $"answer {player}");
        Assert.DoesNotContain("label \"Ben Back\"", screen);
    }
}
