/*
 * Half of an inning, where TopInning is another name for Top, value 0.
 */
namespace GarmeRen.Officials
{
    public enum InningState
    {
        Top,Bottom,
        TopInning = Top
    }
}
