/*
 * Builds a row template showing a checkbox-styled button beside a label bound to the item's Text,
 * and swaps the button to the checked style while the item's IsChecked matches. Styles come from
 * LookupResource, which searches page resources before application resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class LodgeProtestPage : ContentPage
    {
        /// <summary>
        /// Expression-bodied, so every read creates a fresh DataTemplate.
        /// </summary>
        private DataTemplate dataTempl => new DataTemplate(() =>
        {
            var grid = new StackLayout() {Orientation = StackOrientation.Horizontal};
            var button = new Button();
            // The command comes from the page's binding context, and the row's own item is passed
            // as its parameter.
            button.SetBinding(Button.CommandProperty, new Binding(){Source = Page, Path = "BindingContext.CheckClassCommand"});
            button.SetBinding(Button.CommandParameterProperty, new Binding(){Path = "."});
            button.Style = (Style) LookupResource("Checkbox");

            var isChecked = new DataTrigger(typeof(Button))
            {
                Binding = new Binding(){Path = "IsChecked"},
                Value = "true",
            };
            isChecked.Setters.Add(new Setter(){Property = VisualElement.StyleProperty, Value = LookupResource("CheckboxChecked")});
            button.Triggers.Add(isChecked);
            
            grid.Children.Add(button);

            var label = new Label();
            label.VerticalTextAlignment = TextAlignment.Start;
            label.Margin = new Thickness(10, 0, 0, 0);
            label.SetBinding(Label.TextProperty, "Text");
            grid.Children.Add(label);
            return grid;
        });

        private object LookupResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            // Falls back to application-wide resources only when an application exists.
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // With no match in either place, the button's Style is set to null.
            return null;
        }

    }


}
