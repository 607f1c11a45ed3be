/*
 * Builds the row template for a list of race classes, where each row pairs a checkbox-styled
 * button and the class name with a kart number field. Tapping the button sends the row's own item
 * to the page view model's CheckClassCommand. The item's IsSelected value both restyles the button
 * as checked and shows or hides the kart number field.
 */
using GardaRia.Controls;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class SignInRaceMeetPage : ContentPage
    {
        #region UI
        private DataTemplate CreateClassItemTemplate()
        {
            // The factory runs for each row the list creates, so every row gets its own controls
            // and trigger.
            return new DataTemplate(() =>
            {
                // Checkbox and class name
                var checkButton = new Button
                {
                    Style = (Style)Microsoft.Maui.Controls.Application.Current.Resources["Checkbox"]
                };
                // Inside the template the binding context is the item, so the command is reached
                // through the object held by Page, whose BindingContext supplies
                // CheckClassCommand.
                checkButton.SetBinding(Button.CommandProperty, new Binding("BindingContext.CheckClassCommand", source: Page));
                checkButton.SetBinding(Button.CommandParameterProperty, new Binding("."));

                // When IsSelected turns false, the trigger's setter is undone and the button goes
                // back to the Checkbox style set above.
                var selectedTrigger = new DataTrigger(typeof(Button))
                {
                    Binding = new Binding("IsSelected"),
                    Value = true
                };
                selectedTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.StyleProperty,
                    Value = (Style)Microsoft.Maui.Controls.Application.Current.Resources["CheckboxChecked"]
                });
                checkButton.Triggers.Add(selectedTrigger);

                var classLabel = new Label
                {
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                classLabel.SetBinding(Label.TextProperty, "ClassName");

                var classLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { checkButton, classLabel }
                };

                // Kart number, shown once the class is selected
                var kartNumberEntry = new BetterEntry { IsIosLook = true };
                // Entry.Text binds two-way by default, so a typed kart number is written back to
                // the item's KartNumber.
                kartNumberEntry.SetBinding(Entry.TextProperty, "KartNumber");

                var kartNumberLayout = new StackLayout
                {
                    Padding = new Thickness(40, 0, 0, 0),
                    Children =
                    {
                        new Label { Text = "Kart Number", FontAttributes = FontAttributes.Bold },
                        kartNumberEntry
                    }
                };
                // This uses the same IsSelected value as the trigger, so the kart field shows
                // exactly when the checkbox looks checked.
                kartNumberLayout.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");

                return new StackLayout
                {
                    Children = { classLayout, kartNumberLayout }
                };
            });
        }
        #endregion
    }
}
