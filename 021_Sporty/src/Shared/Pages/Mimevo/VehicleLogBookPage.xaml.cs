/*
 * Code-behind for a page whose data grid tap passes the tapped log book item to the page model set
 * as its binding context.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class VehicleLogBookPage
{
    /// <summary>
    /// Read fresh from BindingContext on each access; null when that context is not this page model
    /// type.
    /// </summary>
    private VehicleLogBookPageModel? _viewModel => BindingContext as VehicleLogBookPageModel;

    public VehicleLogBookPage()
    {
        InitializeComponent();
    }

    private void Dg_OnTap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        // Taps whose item is not a log book item leave the selection unchanged.
        if (e.Item is VehicleLogBookResponseItem selectedItem)
        {
            _viewModel.SelectedItem = selectedItem;
        }
    }
}
