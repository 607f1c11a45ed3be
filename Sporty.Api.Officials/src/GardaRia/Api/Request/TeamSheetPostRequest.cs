/*
 * Holds a fixture id, a HomeAway string and a list of nested player entries, each with an id, a
 * position and tags.
 */
using System.Collections.Generic;
using GarmeRen.Officials;

namespace GardaRia.Api.Request
{
    public class TeamSheetPostRequest
    {
        public int FixtureId { get; set; }
        public string HomeAway { get; set; }
        public IList<Player> Players { get; set; }

        public class Player
        {
            public int PlayerId { get; set; }
            public string Position { get; set; }
            public PlayerTag Tags { get; set; }
        }
    }
}
