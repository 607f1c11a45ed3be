// Part of the DevExpress.Maui.Controls stand-in: an Android context's sizes in pixels and its activity, for the Android wrappers.
using Android.App;
using Android.Content;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Controls.Android.Internal;

public static class ContextUtils
{
    public static float DXToPixels(this Context context, double value) => context.ToPixels(value);

    public static Activity GetActivity(Context context) => ContextExtensions.GetActivity(context);
}
