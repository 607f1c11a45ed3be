/*
 * Builds the centred "#" header label for the meet number column, styled from the "HeaderLabel"
 * resource when the page or app defines one.
 */
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Speedway;
using Vm = Sporty.Shared.ViewModels.Speedway.ViewMeetHistoryPageModel;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewMeetHistoryPage : ContentPage
{

    // Header for the meet number column of the meets list.
    private DataTemplate CreateNumberHeaderTemplate()
    {
        return new DataTemplate(() =>
        {
            var label = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Text = "#"
            };

            // Page resources win over application ones; the == true comparison treats a null
            // Application.Current as not found.
            if (Resources.TryGetValue("HeaderLabel", out var style)
                || Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue("HeaderLabel", out style) == true)
            {
                // A resource under that key that isn't a Style yields null, leaving the label
                // unstyled.
                label.Style = style as Style;
            }

            return label;
        });
    }
}
