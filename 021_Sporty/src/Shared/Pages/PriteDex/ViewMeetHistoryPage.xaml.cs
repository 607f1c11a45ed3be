/*
 * Code-behind for a page that hands a tapped data grid row to the view model held in its binding
 * context.
 */
using DevExpress.Maui.DataGrid;
using Sporty.Api.PriteDex.Response;

namespace Sporty.Shared.Pages.PriteDex;

public partial class ViewMeetHistoryPage
{
    /// <summary>
    /// Casts BindingContext on every read, so it must already hold this view model type when a tap
    /// arrives.
    /// </summary>
    private Sporty.Shared.ViewModels.PriteDex.ViewMeetHistoryPageModel _vm
    {
        get { return (Sporty.Shared.ViewModels.PriteDex.ViewMeetHistoryPageModel)BindingContext; }
    }

    public ViewMeetHistoryPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {
        // If the tapped item is not a LicenceMeetsResponseMeet, `as` gives null and that null is
        // passed on.
        _vm.SelectedMeet(e.Item as LicenceMeetsResponseMeet);
    }
}
