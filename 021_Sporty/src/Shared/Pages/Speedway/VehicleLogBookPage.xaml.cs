/*
 * Code-behind for a MAUI page that builds its compiled XAML and, when a DevExpress grid row is
 * tapped, passes the tapped log-book item to the page model as its selection.
 */
using DevExpress.Maui.DataGrid;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleLogBookPage : ContentPage
{
    /// <summary>
    /// Casts BindingContext on every access, so the page needs a VehicleLogBookPageModel bound
    /// before any tap.
    /// </summary>
    private ViewModels.Speedway.VehicleLogBookPageModel _vm => (ViewModels.Speedway.VehicleLogBookPageModel)BindingContext;

    public VehicleLogBookPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {

        // If the tapped item is not a VehicleLogBookResponseItem, the `as` cast gives null and the
        // selection is cleared.
        var vehicle = e.Item as Api.Speedway.Response.VehicleLogBookResponseItem;
        _vm.SelectedItem = vehicle;
    }

}
