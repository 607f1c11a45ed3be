using Sporty.Shared.Interfaces;
#if ANDROID
using Android.Content.PM;
#endif
using Microsoft.Maui.ApplicationModel;

namespace Sporty.Maui.Ioc;

/// <summary>
/// Both calls need a current activity, or the null-forgiving access throws.
/// </summary>
public class OrientationHandler : IOrientationHandler
{
    public void ForceLandscape()
    {
#if ANDROID // The Android activity's orientation; elsewhere the page keeps its own.
        Platform.CurrentActivity!.RequestedOrientation = ScreenOrientation.Landscape;
#endif
    }

    public void ForcePortrait()
    {
#if ANDROID
        Platform.CurrentActivity!.RequestedOrientation = ScreenOrientation.Portrait;
#endif
    }
}
