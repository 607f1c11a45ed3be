/*
 * Builds the MAUI view that displays one licence position as a two-column grid. The position text
 * sits on the left and the expiry date, formatted by a converter, sits on the right. Both labels
 * take the "TextValue" style. Resources are looked up first in the elements held in parentValues
 * and then in the application.
 */
namespace Sporty.Shared.Pages.Mimevo {
    using Microsoft.Maui.Controls;
    using Sporty.Api.Mimevo.Models;

    public partial class DriversLicencePage : ContentPage {
        private sealed partial class LicencePositionTemplate {

            internal object LoadDataTemplate() {
                var positionLabel = new Label();
                var expiryLabel = new Label();
                var grid = new Grid();

                // The Star column takes the leftover width for the position text, and the Auto
                // column is only as wide as the expiry text.
                grid.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(Microsoft.Maui.GridLength.Star), new ColumnDefinition(Microsoft.Maui.GridLength.Auto));

                positionLabel.SetValue(Grid.ColumnProperty, 0);
                positionLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.StartAndExpand);
                positionLabel.SetBinding(Label.TextProperty, new Binding(nameof(LicencePosition.Position)));
                positionLabel.SetValue(VisualElement.StyleProperty, FindResource("TextValue"));
                grid.Children.Add(positionLabel);

                expiryLabel.SetValue(Grid.ColumnProperty, 1);
                expiryLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
                // If this resource is missing, the cast of null succeeds and the binding has no
                // converter. If the resource is not an IValueConverter, the cast throws.
                var dateFormatConverter = (IValueConverter)FindResource("DateFormatConverter");
                expiryLabel.SetBinding(Label.TextProperty, new Binding(nameof(LicencePosition.ExpiryDate), converter: dateFormatConverter));
                expiryLabel.SetValue(VisualElement.StyleProperty, FindResource("TextValue"));
                grid.Children.Add(expiryLabel);

                return grid;
            }

            private object FindResource(string key) {
                // The lookup checks the elements in enumeration order, skips any that are not a
                // VisualElement, and returns the first match.
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                var application = Microsoft.Maui.Controls.Application.Current;
                if (application?.Resources != null && application.Resources.TryGetValue(key, out var appValue))
                    return appValue;

                // Null here means no scope had the key, so callers set a null style or converter.
                return null;
            }
        }
    }
}
