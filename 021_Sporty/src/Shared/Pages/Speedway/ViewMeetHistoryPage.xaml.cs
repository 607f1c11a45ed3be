/*
 * Code-behind that passes the meet tapped in a DevExpress grid to the bound view model's
 * SelectedMeet.
 */
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;
using DevExpress.Maui.DataGrid;

namespace Sporty.Shared.Pages.Speedway;

public partial class ViewMeetHistoryPage : ContentPage
{
    /// <summary>
    /// Casts on each access, so BindingContext must be a ViewMeetHistoryPageModel.
    /// </summary>
    private ViewMeetHistoryPageModel _vm => (ViewMeetHistoryPageModel)BindingContext;
    
    public ViewMeetHistoryPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {
        // A tapped item that is not a meet becomes null, which clears the selection.
        var row = e.Item as LicenceMeetsResponseMeet;
        _vm.SelectedMeet = row;
    }
}
