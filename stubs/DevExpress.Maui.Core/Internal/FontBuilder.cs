// Part of the DevExpress.Maui.Core stand-in: makes a MAUI font from a view's font attributes, family and size.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public static class FontBuilder
{
    public static Font CreateFont(FontAttributes attributes, string family, double size)
    {
        var weight = attributes.HasFlag(FontAttributes.Bold) ? FontWeight.Bold : FontWeight.Regular;
        var font = string.IsNullOrEmpty(family) ? Font.SystemFontOfSize(size, weight) : Font.OfSize(family, size, weight);
        return attributes.HasFlag(FontAttributes.Italic) ? font.WithSlant(FontSlant.Italic) : font;
    }
}
