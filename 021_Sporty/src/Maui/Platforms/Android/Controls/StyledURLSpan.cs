/*
 * Draws a link span that is always underlined and, when a color list is given, uses that list's
 * color.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Microsoft.Maui.Platform;
using CoreColor = Microsoft.Maui.Graphics.Color;

namespace Sporty.Maui.Platforms.Android.Controls;

class StyledURLSpan : URLSpan
{
    private readonly ColorStateList? _color;

    public StyledURLSpan(string? url, ColorStateList? color) : base(url!)
        => _color = color;

    public override void UpdateDrawState(TextPaint? ds)
    {
        base.UpdateDrawState(ds);

        // Only DefaultColor is read, so state-specific colors in the list have no effect.
        if (_color is not null)
            ds!.Color = CoreColor.FromInt(_color.DefaultColor).ToPlatform();

        ds!.UnderlineText = true;
    }
}
