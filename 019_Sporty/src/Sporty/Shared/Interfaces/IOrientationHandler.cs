/*
 * The same two orientation calls as GardaRia.Dep.IOrientationHandler, placed in the shared
 * namespace.
 */
namespace Sporty.Shared.Interfaces;

public interface IOrientationHandler
{
    void ForceLandscape();
    void ForcePortrait();
}
