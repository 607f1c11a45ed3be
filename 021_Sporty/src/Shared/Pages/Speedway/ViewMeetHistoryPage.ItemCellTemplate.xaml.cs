/*
 * Builds a grid cell template whose presenter shows the cell's Item value and renders it through
 * the CreateItemCellContent template.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.DataGrid;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage : ContentPage
{
    private DataTemplate CreateItemCellTemplate()
    {
        // The factory builds a fresh presenter each time the template is instantiated.
        return new DataTemplate(() =>
        {
            var presenter = new DXContentPresenter();
            presenter.SetBinding(DXBorder.ContentProperty, new Binding(nameof(CellData.Item)));
            presenter.SetValue(DXBorder.ContentTemplateProperty, new DataTemplate(CreateItemCellContent));
            return presenter;
        });
    }
}
