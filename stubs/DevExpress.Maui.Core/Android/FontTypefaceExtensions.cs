// Part of the DevExpress.Maui.Core stand-in: the Android typeface of a MAUI font, from the font manager of the element's MAUI context.
using Android.Graphics;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Android.Internal;

public static class FontTypefaceExtensions
{
    public static Typeface ConvertToTypeface(this Font font, Element element)
    {
        var fontManager = element.GetMauiContext()?.Services.GetService(typeof(IFontManager)) as IFontManager;
        return fontManager?.GetTypeface(font) ?? Typeface.Default;
    }
}
