/*
 * Locks the current Android activity to landscape or portrait by setting its requested
 * orientation, and each call replaces the previous lock. Both methods need a current activity to
 * exist.
 */
using Sporty.Shared.Interfaces;
using Android.Content.PM;
using Microsoft.Maui.ApplicationModel;

namespace Sporty.Maui.Ioc;

public class OrientationHandler : IOrientationHandler
{
    public void ForceLandscape()
    {
        Platform.CurrentActivity!.RequestedOrientation = ScreenOrientation.Landscape;
    }

    public void ForcePortrait()
    {
        Platform.CurrentActivity!.RequestedOrientation = ScreenOrientation.Portrait;
    }
}
