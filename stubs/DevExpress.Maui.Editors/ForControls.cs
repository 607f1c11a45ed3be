// FOR CONTROLS (006): part of the DevExpress.Maui.Controls stand-in, written here until 006's stubs/DevExpress.Maui.Controls is
// merged, to be joined with it then: the members of DevExpress.Maui.Controls.Android.Internal that the editors' Android parts (009)
// call: a context's pixel conversion (the stand-in's density is 1) and activity, and a MAUI colour as an Android colour.
using Android.App;
using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Platform;
using AColor = Android.Graphics.Color;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace DevExpress.Maui.Controls.Android.Internal;

public static class ContextUtils
{
    public static float DXToPixels(this Context context, double value) => context.ToPixels(value);

    public static Activity GetActivity(Context context) => ContextExtensions.GetActivity(context);
}

public static class ViewExtensions
{
    public static AColor ToAndroidColor(this MauiColor color) => color == null ? default : color.ToAndroid();

    // An icon with no colour of its own is drawn untinted (0).
    public static AColor ToAndroidIconColorDX(this MauiColor color) => color == null ? default : color.ToAndroid();
}
