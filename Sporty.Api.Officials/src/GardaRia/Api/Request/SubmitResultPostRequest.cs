/*
 * Holds a fixture id, a HomeAway string, free-text comments and a list of nested game events, each
 * with an optional player, minute and time.
 */
using System;
using System.Collections.Generic;
using GarmeRen.Officials;

namespace GardaRia.Api.Request
{
    public class SubmitResultPostRequest
    {
        public int FixtureId { get; set; }
        public string HomeAway { get; set; }
        public IList<GameEvent> GameEvents { get; set; }
        public string Comments { get; set; }

        public class GameEvent
        {
            /// <summary>
            /// Nullable, so an event need not name a player.
            /// </summary>
            public int? PlayerId { get; set; }
            public int GameEventTypeId { get; set; }
            public int? GameEventMinute { get; set; }
            public string PlayerPosition { get; set; }
            public DateTime? EventTime { get; set; }
            /// <summary>
            /// Not nullable, so a period that is never set stays 0.
            /// </summary>
            public int Period { get; set; }
        }
    }
}
