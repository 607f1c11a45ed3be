/*
 * Rotation flags: a settable landscape allowance and a read-only landscape force.
 */
namespace Sporty.Shared.Interfaces;

public interface IRotation {
    bool AllowLandscape { get; set; }
    bool ForceLandscape { get; }
}
