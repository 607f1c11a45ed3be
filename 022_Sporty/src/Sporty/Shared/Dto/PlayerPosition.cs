
/*
 * Describes a player position with a sort order and a default jersey number. Empty builds a new
 * sentinel on each call, with order -999, null strings and IsNullValue true; only Empty sets that
 * flag.
 */
namespace Sporty.Shared.Dto
{
    public class PlayerPosition
    {
        public static PlayerPosition Empty =>
            new PlayerPosition(-999, null, null) {IsNullValue = true};

        public bool IsNullValue { get; private set; }
        public string DefaultJerseyNumber { get; set; }
        public int Order { get; set; }
        public string Position { get; set; }

        public PlayerPosition(int order, string position, string defaultJerseyNumber)
        {
            Order = order;
            Position = position;
            DefaultJerseyNumber = defaultJerseyNumber;
        }
    }
}
