/*
 * Pairs an integer order with a string value. The parameterless constructor allows creation
 * through an initializer or a serializer.
 */
namespace Sporty.Shared.Dto
{
    public class PlayerPositionOrJersey
    {



        public int Order { get; set; }
        public string Value { get; set; }

        public PlayerPositionOrJersey()
        {
        }


        public PlayerPositionOrJersey(int order,string value)
        {
            Order = order;
            Value = value;
        }
    }
}
