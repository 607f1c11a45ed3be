/*
 * Declares calls that force the screen into landscape or portrait orientation.
 */
namespace GardaRia.Dep
{
    public interface IOrientationHandler
    {
        void ForceLandscape();
        void ForcePortrait();
    }
}
