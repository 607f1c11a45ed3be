/*
 * Code-behind for a MAUI page that forwards taps on its DevExpress data grid to the page model by
 * setting the tapped meet as its selected meet.
 */
using Microsoft.Maui.Controls;
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class ViewMeetHistoryPage : ContentPage
{
    private ViewMeetHistoryPageModel ViewModel => BindingContext as ViewMeetHistoryPageModel;
    
    public ViewMeetHistoryPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DevExpress.Maui.DataGrid.DataGridGestureEventArgs e)
    {
        // Taps whose row item is not a LicenceMeetsResponseMeet leave the selection unchanged.
        if (e.Item is LicenceMeetsResponseMeet meet)
        {
            ViewModel.SelectedMeet = meet;
        }
    }
}
