/*
 * Builds a column header template whose label takes the HeaderLabel style, looked up in the page's
 * resources before the application's.
 */
using DevExpress.Maui.DataGrid;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage : ContentPage
{

    private DataTemplate CreateTrackClassHeaderTemplate()
    {
        return new DataTemplate(() =>
        {
            var label = new Label();
            label.Style = FindStyle("HeaderLabel");
            label.Text = "TRACK / CLASS";
            return label;
        });
    }

    private Style FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            // A page entry that isn't a Style yields null here without trying the application
            // resources.
            return value as Style;
        }

        if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as Style;
        }

        // Null when neither scope holds the key.
        return null;
    }
}
