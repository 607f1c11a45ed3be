/*
 * Lets a page allow landscape and report whether it forces landscape.
 */
namespace Sporty.Shared.Interfaces
{
    public interface IRotation
    {
        bool AllowLandscape { get; set; }
        bool ForceLandscape { get; }
    }
}
