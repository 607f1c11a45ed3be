// Part of the DevExpress.Maui.Core stand-in: the Android typeface of a MAUI font, from the font manager of the view that shows it.
using Android.Graphics;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Android.Internal;

public static class FontTypefaceExtensions
{
    public static Typeface ConvertToTypeface(this Font font, Element element) =>
        (element.GetMauiContext()?.Services.GetService(typeof(IFontManager)) as IFontManager)?.GetTypeface(font) ?? Typeface.Default;
}
