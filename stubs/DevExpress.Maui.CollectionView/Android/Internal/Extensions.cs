// Part of the DevExpress.Maui.CollectionView stand-in: the conversions of a DXCollectionView's values to its Android list's:
// sizes to pixels (DevExpress.Maui.Core's), colours to ARGB and the orientation.
using DevExpress.Android.CollectionView;
using DevExpress.Maui.Core.Android.Internal;
using Microsoft.Maui.Graphics;
using Context = global::Android.Content.Context;

namespace DevExpress.Maui.CollectionView.Android.Internal;

internal static class CollectionViewExtensions
{
    public static int ToNative(this double value, Context context) => TypeExtensions.ToNative(value, context);
    public static int ToNative(this Color color) => color.ToInt();
    public static DXLOrientation ToNative(this ItemsOrientation orientation) =>
        orientation == ItemsOrientation.Horizontal ? DXLOrientation.Horizontal : DXLOrientation.Vertical;
}
