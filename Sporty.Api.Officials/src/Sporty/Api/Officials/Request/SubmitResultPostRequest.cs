/*
 * Submits one side's result for a fixture: the side as text, comments, and events with optional
 * player, minute, time, positions and disciplinary details.
 */
using System.Text.Json.Serialization;
using Sporty.Api.Officials.ApiModels;
using Sporty.Api.Officials.Enums;
using GarmeRen.Officials;

namespace Sporty.Api.Officials.Request;

public class SubmitResultPostRequest
{
    public int FixtureId { get; set; }
    public string? HomeAway { get; set; }
    public IList<GameEvent>? GameEvents { get; set; }
    public string? Comments { get; set; }

    public class GameEvent
    {
        public int? PlayerId { get; set; }
        public int GameEventTypeId { get; set; }
        public int? GameEventMinute { get; set; }
        public string? PlayerPosition { get; set; }
        public DateTime? EventTime { get; set; }
        /// <summary>
        /// Period is a plain int, so it becomes 0 when the payload omits it.
        /// </summary>
        public int Period { get; set; }
        public string? AdditionalPosition1 { get; set; }
        public GameEventTormetroDisciplinaryInfo? TormetroDisciplinaryInfo { get; set; }
    }
}
