/*
 * Plain settable properties holding a new point's fixture, team, score type, minute and period.
 */
namespace Sporty.Shared.Views.Officials;

public class NewPointData
{
    public int FixtureId { get; set; }
    public int TeamId { get; set; }
    public int CurrentMinute { get; set; }
    public string? ScoreType { get; set; }
    public int CurrentPeriod { get; set; }
}
