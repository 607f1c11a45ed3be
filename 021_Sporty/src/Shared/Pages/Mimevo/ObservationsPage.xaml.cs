/*
 * Page code that forwards the observation a user picks in the data grid, by selection change or by
 * tap, to the bound page model's SelectObservation.
 */
using DevExpress.Maui.DataGrid;
using Sporty.Api.Mimevo.Requests;
using Sporty.Shared.ViewModels.Mimevo;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages.Mimevo;

public partial class ObservationsPage : ContentPage
{
    public ObservationsPage()
    {
        InitializeComponent();
    }
        
    /// <summary>
    /// Read from BindingContext on every access, so it follows rebinding; it is null if the context
    /// is another type.
    /// </summary>
    private ObservationsPageModel? ViewModel => BindingContext as ObservationsPageModel;

    private void DataGrid_OnItemSelected(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection is List<object> context)
        {
            // Only the first selected item is used; an empty list clears the selection by passing
            // null.
            ViewModel.SelectObservation(context.Count > 0 ? context[0] as Observation : null);
        }
        else
        {
            ViewModel.SelectObservation(e.CurrentSelection as Observation);
        }
    }
    
    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {
        var observation = e.Item as Observation;

        // Taps on items that aren't observations are ignored rather than clearing the selection.
        if (observation != null)
        {
            ViewModel.SelectObservation(observation);
        }
    }
}
