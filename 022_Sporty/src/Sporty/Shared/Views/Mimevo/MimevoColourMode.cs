/*
 * Names the two colour modes, blue and yellow, with fixed integer values.
 */
namespace Sporty.Shared.Views.Mimevo
{
    public enum MimevoColourMode
    {
        Blue = 0,
        Yellow = 1
    }
}
