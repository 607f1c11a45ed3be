/*
 * Makes Android labels show web addresses in their text as tappable links by replacing the
 * handler's Text mapping with one that configures the TextView before setting the text.
 */
using Android.Text.Util;
using Android.Widget;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace Sporty.Maui.Platforms.Android.Handlers;

public class LinkLabelHandler : LabelHandler
{
    public LinkLabelHandler() : base(LinkLabelMapper)
    {
    }

    public LinkLabelHandler(IPropertyMapper mapper, CommandMapper? commandMapper = null) : base(mapper, commandMapper)
    {
    }
    static void MapLinkLabelProperties(IElementHandler handler, Label view)
    {
        // If the platform view is not a TextView, the text is not mapped at all.
        if (handler.PlatformView is not TextView platformView) return;
        platformView.AutoLinkMask = MatchOptions.WebUrls;
        platformView.LinksClickable = true;
        platformView.MovementMethod = global::Android.Text.Method.LinkMovementMethod.Instance;
        // Auto-link detection runs when text is set, so the mask must be in place before the
        // standard text mapping is called.
        Label.MapText((ILabelHandler)handler, view);
    }

    public static IPropertyMapper<Label, LabelHandler> LinkLabelMapper = new PropertyMapper<Label, LabelHandler>(Mapper)
    {
        [nameof(Label.Text)] = MapLinkLabelProperties
    };
}
