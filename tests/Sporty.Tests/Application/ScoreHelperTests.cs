/*
 * Tests the score helpers on small hand-built point lists: set wins per period, running period
 * scores in a rugby summary, and linking a player's second yellow card to the first.
 */
using Xunit;
using Sporty.Application.Utils;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Enums;
using Sporty.Shared.Models;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Tests.Application;

public class ScoreHelperTests
{
    private static Point[] Points(params int[] periods) => periods.Select(p => new Point { Period = p }).ToArray();

    [Fact]
    public void SetWins_counts_the_periods_each_side_scored_more_in()
    {
        // Home scores 3, 1 and 1 in periods 1 to 3 and away scores 1, 2 and 1, so home takes
        // period 1, away takes period 2, and the 1-1 period 3 counts for neither side.
        var (home, away) = SetScoreHelper.SetWins(Points(1, 1, 1, 2, 3), Points(1, 2, 2, 3));
        Assert.Equal((1, 1), (home, away));
    }

    [Fact]
    public void SetWins_with_no_points_gives_no_sets() => Assert.Equal((0, 0), SetScoreHelper.SetWins(Points(), Points()));

    // Rugby in quarters, scores stacking: the third quarter's running score carries both earlier quarters.
    [Fact]
    public void Stacked_period_scores_carry_every_earlier_period()
    {
        var fixture = new Fixture { Sport = "Rugby", GamePeriodSettingsJson = "{\"NumberOfPeriods\":4,\"PeriodDuration\":20}" };
        Point Scored(int period, int value) => new() { Period = period, PointValue = value };
        var summary = new ScoreSummary(fixture, [Scored(1, 5), Scored(2, 3), Scored(3, 2)], [Scored(1, 7)], 3, true);
        // Periods[2] is the third quarter: home has 5 + 3 + 2 = 10, and away still carries its
        // first-quarter 7.
        Assert.Equal((10, 7), (summary.Periods[2].HomeScore, summary.Periods[2].AwayScore));
    }

    [Fact]
    public void Second_yellow_card_of_a_player_links_to_the_first()
    {
        var yellow = GameEventType.FootballYellowCard.Value;
        var points = new List<Point>
        {
            new() { Id = 1, MemberId = 9, EventId = yellow, SystemTime = DateTime.Today },
            new() { Id = 2, MemberId = 9, EventId = yellow, SystemTime = DateTime.Today.AddMinutes(5) },
            new() { Id = 3, MemberId = 4, EventId = yellow, SystemTime = DateTime.Today.AddMinutes(6) },
        };

        points.CheckForSecondYellowCards();

        // Only member 9 has two yellows, so only the later one, Id 2, points back to Id 1; member
        // 4's single card and the first card stay unlinked.
        Assert.Equal(new int?[] { null, 1, null }, points.Select(x => x.RelatedPointId));
    }
}
