// Part of the DevExpress.Maui.Core stand-in: the MAUI font of a control's font settings; no family, size or attributes is the default font.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public static class FontBuilder
{
    public static Font CreateFont(FontAttributes attributes, string family, double size)
    {
        var hasSize = size > 0 && !double.IsNaN(size);
        if (attributes == FontAttributes.None && string.IsNullOrEmpty(family) && !hasSize)
            return Font.Default;
        var weight = attributes.HasFlag(FontAttributes.Bold) ? FontWeight.Bold : FontWeight.Regular;
        var slant = attributes.HasFlag(FontAttributes.Italic) ? FontSlant.Italic : FontSlant.Default;
        return Font.OfSize(family, hasSize ? size : 0, weight, slant);
    }
}
