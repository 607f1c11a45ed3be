/*
 * Records one scoring or disciplinary event of a fixture as a plain SQLite row with no change
 * notification. A composite FixAndTeam index on FixtureId, then TeamId, and a separate MemberId
 * index serve lookups by fixture and team or by member.
 */
using Sporty.Api.Officials.Enums;
using GarmeRen;
using Sporty.Shared.Interfaces;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;
public class Point : IId
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }

    [Indexed("FixAndTeam", 1)] public int FixtureId { get; set; }
    [Indexed("FixAndTeam", 2)] public int TeamId { get; set; }
    [Indexed] public int? MemberId { get; set; }
    public string? PlayerNumberName { get; set; }
    public string? PlayerName { get; set; }
    public int PointValue { get; set; }
    public string? ScoreType { get; set; }

    public int Period { get; set; }
    public int EventId { get; set; }

    public DateTime SystemTime { get; set; }
    public int GameEventMinute { get; set; }

    public string? PlayerPosition { get; set; }
    public string? AdditionalPosition1 { get; set; }
    public string? AdditionalPosition2 { get; set; }
    public string? ForPlayer { get; set; }
    /// <summary>
    /// If the event is a VAR or Tormetro reversal, this represents the 
    /// point this one relates to, to allow us to reverse the 
    /// correct one in the correct order
    /// </summary>
    public int? RelatedPointId { get; set; }
    public int? ServerId { get; set; }

    private static string[] CanSubmitReportScoreTypes =
        [
            "Yellow",
            "Blue",
            "Red",
        ];

    /// <summary>
    /// True only when ServerId and MemberId are both set and ScoreType exactly matches a listed
    /// type, case-sensitively; e.g. "Red" qualifies, while "red" or a null ScoreType does not.
    /// </summary>
    public bool CanSubmitReport => ServerId.HasValue && MemberId.HasValue
        && Array.Exists(CanSubmitReportScoreTypes, v => v == ScoreType);

    public TormetroDisciplinaryEventOccurrence? TormetroDisciplinaryEventOccurrence { get; set; }
    public string? TormetroDisciplinaryReason { get; set; }
    public string? TormetroDisciplinaryComments { get; set; }


}
