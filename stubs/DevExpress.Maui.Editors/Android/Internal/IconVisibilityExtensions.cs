// Part of the DevExpress.Maui.Editors stand-in: an editor icon's visibility as the Android editors' (009's AutoCompleteEditWrapper).
using DevExpress.Android.Editors;

namespace DevExpress.Maui.Editors.Android.Internal;

static class IconVisibilityExtensions
{
    public static DXIconVisibility ToAndroid(this IconVisibility visibility) => visibility switch
    {
        IconVisibility.Always => DXIconVisibility.Always,
        IconVisibility.Never => DXIconVisibility.Never,
        _ => DXIconVisibility.Auto
    };
}
