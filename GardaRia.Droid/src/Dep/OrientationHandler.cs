/*
 * Locks the current foreground activity to landscape or portrait by setting its requested
 * orientation; the lock stays until another request changes it.
 */
using GardaRia.Dep;
using Xamarin.Forms;

namespace GardaRia.Droid.Dep
{
    public class OrientationHandler : BaseDependencyImplementation, IOrientationHandler
    {
        public void ForceLandscape()
        {
            GetActivity().RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
        }

        public void ForcePortrait()
        {
            GetActivity().RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
        }
    }
}
