// Part of the DevExpress.Maui.Core stand-in: the colours DevExpress's views treat specially; Transparent marks "no colour".
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal;

public static class DXColor
{
    public static readonly Color Transparent = Colors.Transparent;
}
