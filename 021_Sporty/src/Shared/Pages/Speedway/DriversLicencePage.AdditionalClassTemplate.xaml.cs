/*
 * Builds a Label bound to DisplayName and styles it with the first "TextValue" resource found
 * among the given parents, falling back to application resources.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class DriversLicencePage
    {
        private View LoadDataTemplate(object[] parentValues)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, new Binding("DisplayName"));

            if (parentValues != null)
            {
                foreach (var parent in parentValues)
                {
                    // Non-VisualElement entries are skipped, and the first match stops the search.
                    if (parent is VisualElement element && element.Resources.TryGetValue("TextValue", out var style))
                    {
                        label.Style = (Style)style;
                        return label;
                    }
                }
            }

            // Reached when parentValues is null, empty or has no match; without an app-level style
            // the label keeps its default look.
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue("TextValue", out var appStyle))
            {
                label.Style = (Style)appStyle;
            }

            return label;
        }
    }
}
