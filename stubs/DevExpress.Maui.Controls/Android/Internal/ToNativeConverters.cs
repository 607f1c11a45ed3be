// Part of the DevExpress.Maui.Controls stand-in: the conversions of MAUI and DevExpress.Maui values to the Android controls' own:
// colours, sizes, margins in pixels, and the popup's and button's enums.
using Android.Content;
using DevExpress.Android.Editors;
using DevExpress.Android.Editors.Dropdown;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Platform;
using AColor = Android.Graphics.Color;
using Color = Microsoft.Maui.Graphics.Color;

namespace DevExpress.Maui.Controls.Android.Internal;

public static class ToNativeConverters
{
    public static AColor ToNativeColor(this Color color) => color == null ? AColor.Transparent : color.ToAndroid();

    public static float ToFloat(this double value) => (float)value;

    public static global::Android.Graphics.Rect ToRect(this Thickness thickness, Context context) =>
        new((int)context.ToPixels(thickness.Left), (int)context.ToPixels(thickness.Top), (int)context.ToPixels(thickness.Right), (int)context.ToPixels(thickness.Bottom));

    public static DXPlacement ToDXPlacement(this PopupPlacement placement) => placement switch {
        PopupPlacement.Top => DXPlacement.Top,
        PopupPlacement.Left => DXPlacement.Left,
        PopupPlacement.Right => DXPlacement.Right,
        _ => DXPlacement.Bottom,
    };

    public static DXDropdownHorizontalAlignment ToDXDropdownHorizontalAlignment(this PopupHorizontalAlignment alignment) => alignment switch {
        PopupHorizontalAlignment.Left => DXDropdownHorizontalAlignment.Left,
        PopupHorizontalAlignment.Center => DXDropdownHorizontalAlignment.Center,
        PopupHorizontalAlignment.Right => DXDropdownHorizontalAlignment.Right,
        PopupHorizontalAlignment.Stretch => DXDropdownHorizontalAlignment.Stretch,
        _ => DXDropdownHorizontalAlignment.Default,
    };

    public static DXDropdownVerticalAlignment ToDXDropdownVerticalAlignment(this PopupVerticalAlignment alignment) => alignment switch {
        PopupVerticalAlignment.Top => DXDropdownVerticalAlignment.Top,
        PopupVerticalAlignment.Center => DXDropdownVerticalAlignment.Center,
        PopupVerticalAlignment.Bottom => DXDropdownVerticalAlignment.Bottom,
        _ => DXDropdownVerticalAlignment.Default,
    };
}

public static class ToNativeConvertersShared
{
    // No JVM: the Java enum's values can't be had here (the stand-in's DXCornerMode has none), so the control keeps its default.
    public static DXCornerMode ToAndroid(CornerMode mode) => null;
}
