// Part of the DevExpress.Maui.Controls stand-in: the Android view helpers that the editors' wrappers (009) name; none of their members is called.
namespace DevExpress.Maui.Controls.Android.Internal;

public static class ViewExtensions
{
}
