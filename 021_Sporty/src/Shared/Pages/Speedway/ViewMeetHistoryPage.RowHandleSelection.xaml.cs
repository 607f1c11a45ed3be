/*
 * Builds the meet history page and passes the row handle of each tapped grid row to the page
 * model's Select method.
 */
using DevExpress.Maui.DataGrid;

using Microsoft.Maui;

using Sporty.Api.Speedway.Response;
using Sporty.Controls;
using Sporty.Shared.Converters;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage
{
    public ViewMeetHistoryPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {
        var item = e.RowHandle;

        // Taps are ignored unless the binding context is a ViewMeetHistoryPageModel, including
        // when it is null.
        if (BindingContext is ViewMeetHistoryPageModel viewModel)
        {
            viewModel.Select(item);
        }
    }
}
