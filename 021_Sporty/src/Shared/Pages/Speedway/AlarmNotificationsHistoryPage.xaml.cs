/*
 * Builds the data template for a pass/fail grid cell: a centered label whose text and color are
 * set by two data triggers on the bound entry's Pass value, showing PASS in green or FAIL in red.
 */
using CommunityToolkit.Maui.Alerts;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleLogBookPage : ContentPage
{
    private static DataTemplate CreatePassFailCellTemplate()
    {
        // The factory runs once for each cell the template creates, so every cell gets its own
        // label, triggers and stack instead of sharing one.
        return new DataTemplate(() =>
        {
            var label = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = ""
            };
            // The label is shown only while the entry's HasPassFail is true (the cell binds to its CellData,
            // the entry is its Item), so an entry without a pass/fail result leaves the cell empty.
            label.SetBinding(VisualElement.IsVisibleProperty, new Binding("Item.HasPassFail"));

            // When Pass matches neither trigger value, for example when it is null, no setter
            // applies and the label keeps its empty initial Text.
            label.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Item.Pass"),
                Value = "true",
                Setters =
                {
                    new Setter { Property = Label.TextProperty, Value = "PASS" },
                    new Setter { Property = Label.TextColorProperty, Value = Colors.Green }
                }
            });

            label.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Item.Pass"),
                Value = "false",
                Setters =
                {
                    new Setter { Property = Label.TextProperty, Value = "FAIL" },
                    new Setter { Property = Label.TextColorProperty, Value = Colors.Red }
                }
            });

            var stack = new StackLayout();
            stack.Children.Add(label);
            return stack;
        });
    }
}
