// Part of the DevExpress.Maui.Core stand-in: the colours that the Android wrappers fall back on when an appearance gives none.
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal;

public static class DXColor
{
    public static readonly Color Transparent = Colors.Transparent;
}
