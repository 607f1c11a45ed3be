/*
 * Returns one side's submitted result for a fixture: comments, timed game events, the submitter's
 * name and fixture reports.
 */
using GarmeRen.Officials;
using System.Text.Json.Serialization;

namespace Sporty.Api.Officials.ApiModels;

public class GetResultResponse
{
    public int FixtureId { get; set; }
    public TeamSide HomeAway { get; set; }
    public string? Comments { get; set; }
    public List<GameEvent>? GameEvents { get; set; }
    public string? NameOfSubmittingUser { get; set; }
    public FixtureReport[] FixtureReports { get; set; }

    /// <summary>
    /// Unlike the event in SubmitResultPostRequest, this one carries an optional Id but no
    /// disciplinary info or extra position.
    /// </summary>
    public class GameEvent
    {
        public int? PlayerId { get; set; }
        public int GameEventTypeId { get; set; }
        public DateTime? EventTime { get; set; }
        public int? GameEventMinute { get; set; }
        public string? PlayerPosition { get; set; }
        public int Period { get; set; }
        public int? Id { get; set; }
    }
}
