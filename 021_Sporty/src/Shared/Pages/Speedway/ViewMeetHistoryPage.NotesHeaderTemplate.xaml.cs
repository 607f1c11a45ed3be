/*
 * Builds a template whose labels read "NOTES" and take the "HeaderLabel" style from the page's
 * resources, falling back to the application's.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage
{
    private DataTemplate CreateNotesHeaderTemplate()
    {
        return new DataTemplate(() =>
        {
            var label = new Label();
            // If neither dictionary has the key, the label keeps its default style.
            if (Resources.TryGetValue("HeaderLabel", out var style)
                || Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue("HeaderLabel", out style) == true)
            {
                // A resource that isn't a Style sets null here.
                label.Style = style as Style;
            }
            label.Text = "NOTES";
            return label;
        });
    }
}
