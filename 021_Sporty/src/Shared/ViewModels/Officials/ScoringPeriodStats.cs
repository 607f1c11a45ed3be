using Sporty.Shared.Models;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>One stat of a period (its points of one score type), as ScoreSetsGamePage lists it (written from its caller).</summary>
public record StatCategory(string? Name, IReadOnlyList<StatPoint> Points);

/// <summary>One scored event of a stat: its text, the scoring team's colour and side.</summary>
public record StatPoint(string? Description, string? Color, bool IsAwayTeam)
{
    public bool IsEmpty => string.IsNullOrWhiteSpace(Description);
}

public static class ScoringPeriodStats
{
    extension(ScoringPeriod period)
    {
        /// <summary>The period's points grouped by score type; no team colours are kept, so Color is empty.</summary>
        public IEnumerable<StatCategory> StatCategories => (period.Scores ?? [])
            .GroupBy(x => x.Point?.ScoreType)
            .Select(g => new StatCategory(g.Key, g.Select(x => new StatPoint(x.Point?.PlayerNumberName, null, x.IsAway)).ToList()));
    }
}
