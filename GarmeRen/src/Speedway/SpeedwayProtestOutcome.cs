/*
 * Protest outcome, where Unsuccessful is another name for Failed, value 2.
 */
namespace GarmeRen.Speedway
{
    public enum SpeedwayProtestOutcome
    {
        Pending,
        Successful,
        Failed,
        Unsuccessful = Failed
    }
}
