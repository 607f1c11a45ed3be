/*
 * Code-behind for a page whose data grid passes a tapped Seal row to the bound page model's
 * SelectedItem.
 */
using DevExpress.Maui.DataGrid;
using Sporty.Api.Mimevo.Requests;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class SealsPage : ContentPage
{
    /// <summary>
    /// Evaluated on each access, so it follows later BindingContext changes.
    /// </summary>
    private SealsPageModel? _viewModel => BindingContext as SealsPageModel;

    public SealsPage()
    {
        InitializeComponent();
    }

    private void DataGridView_OnTap(object sender, DataGridGestureEventArgs e)
    {
        // Taps whose item is null or not a Seal are ignored.
        if ((e.Item as Seal) is { } item)
        {
            _viewModel.SelectedItem(item);
        }
    }
}
