/*
 * Submits a team sheet: the fixture, the side as text, and each listed player's id, position, tags
 * and up to two extra positions.
 */
using GarmeRen.Officials;

namespace Sporty.Api.Officials.Request;

public class TeamSheetPostRequest
{
    public int FixtureId { get; set; }
    public string? HomeAway { get; set; }
    public IList<Player>? Players { get; set; }

    public class Player
    {
        public int PlayerId { get; set; }
        public string? Position { get; set; }
        public PlayerTag Tags { get; set; }
        public string? AdditionalPosition1 { get; set; }
        public string? AdditionalPosition2 { get; set; }
    }
}
