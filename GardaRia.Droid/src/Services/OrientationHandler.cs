/*
 * Locks the screen orientation of the current activity to landscape or to portrait.
 */
using Android.Content.PM;
using Plugin.CurrentActivity;
using Sporty.Shared.Interfaces;

namespace GardaRia.Droid.Services
{
    public class OrientationHandler : BaseDependencyImplementation, IOrientationHandler
    {
        public void ForceLandscape()
        {
            // This uses the activity tracked by the base class; the lock stays until
            // RequestedOrientation is changed again.
            var activity = GetActivity();

            activity.RequestedOrientation = ScreenOrientation.Landscape;
        }

        public void ForcePortrait()
        {
            var activity = GetActivity();

            activity.RequestedOrientation = ScreenOrientation.Portrait;
        }
    }
}
