/*
 * Builds a date header template whose labels show "DATE" styled by "HeaderLabel", searched in page
 * resources first, then application resources.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleLogBookPage
{
    private DataTemplate CreateDateHeaderTemplate()
    {
        return new DataTemplate(() => new Label
        {
            Style = FindStyle("HeaderLabel"),
            Text = "DATE"
        });
    }

    private Style? FindStyle(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            // A page entry under this key that is not a Style yields null, without falling back to
            // application resources.
            return value as Style;
        }

        if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
        {
            return value as Style;
        }

        return null;
    }
}
