/*
 * Platform contract with two calls that force landscape or portrait orientation.
 */
namespace GardaRia.Dep;

public interface IOrientationHandler
{
    void ForceLandscape();
    void ForcePortrait();
}
