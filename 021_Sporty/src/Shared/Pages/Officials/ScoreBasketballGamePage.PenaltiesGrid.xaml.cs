/*
 * Sets up the penalties grid as the page is built: the constructor loads the XAML layout, then
 * binds the grid to the view model's penalty list, grouped by status in descending order.
 */
using System.Timers;
using DevExpress.Data;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using DevExpress.Maui.DataGrid;
using GarmeRen.Domain.Models.Basketball;
using GarmeRen.Domain.Models.Basketball.Penalties;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels.Shared;
using Timer = System.Timers.Timer;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage : ContentPage
{
    public ScoreBasketballGamePage(MatchId matchId, ApiClient apiClient)
    {
        InitializeComponent();
        // This must follow InitializeComponent, which creates PenalitiesDataGrid from the XAML;
        // before that call the grid field is unassigned.
        InitializeDataGrid();
    }

    private void InitializeDataGrid()
    {
        var penalitiesGroupDescriptor = new GroupDescriptor
        {
            FieldName = nameof(Core.Domain.Models.Basketball.Penalties.Penalty.Status),
            GroupSortOrder = DataColumnSortOrder.Descending
        };

        PenalitiesDataGrid.ItemsSource = ViewModel.Penalties;
        PenalitiesDataGrid.GroupDescriptors.Add(penalitiesGroupDescriptor);
    }
}
