/*
 * Builds a grid cell template that shows a bound Value as centered text inside a padded stack,
 * with a new label and stack created for each cell.
 */
using DevExpress.Maui.DataGrid;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using TextAlignment = Microsoft.Maui.TextAlignment;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleLogBookPage
{
    private static DataTemplate CreateValueCellTemplate()
    {
        return new DataTemplate(() =>
        {
            var valueLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // The path is looked up on each cell's binding context; nameof keeps it in step with
            // CellData.Value if that property is renamed.
            valueLabel.SetBinding(Label.TextProperty, new Binding(nameof(CellData.Value)));

            return new StackLayout
            {
                Padding = new Thickness(10d),
                VerticalOptions = LayoutOptions.Start,
                Children = { valueLabel }
            };
        });
    }
}
