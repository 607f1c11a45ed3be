/*
 * Builds a data template whose content is a centered "DATE" label, styled with the "HeaderLabel"
 * resource when one can be found.
 */
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;

using DevExpress.Maui.Core;

using static System.Int32;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage : ContentPage
{
    private DataTemplate CreateDateHeaderTemplate() => new DataTemplate(() =>
    {
        var label = new Label
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Text = "DATE"
        };

        // The page's own resources are checked before the application's, and if neither holds the
        // key the label keeps its default style.
        if (Resources.TryGetValue("HeaderLabel", out var style)
            || Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue("HeaderLabel", out style) == true)
        {
            // A resource that is not a Style becomes null here, leaving the label unstyled.
            label.Style = style as Style;
        }

        return label;
    });
}
