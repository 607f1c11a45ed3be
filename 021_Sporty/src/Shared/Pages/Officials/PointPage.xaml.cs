/*
 * Adds or edits a single point through PointPageViewModel. Both constructors build the view model,
 * relay its PointsChanged through the page's own event, bind it, and then copy the view model's
 * selected indexes onto the pickers.
 */
using Sporty.Shared.ViewModels.Officials;
using GardaRia.Controls;
using PointPageViewModel = Sporty.Shared.ViewModels.Officials.PointPageViewModel;

namespace Sporty.Shared.Pages.Officials;

public partial class PointPage : ContentPage
{
    private PointPageViewModel _vm;

    /// <summary>
    /// Subscribers hear the view model's changes here, with the page as sender.
    /// </summary>
    public event EventHandler PointsChanged;
    
    public PointPage(int fixtureId, int teamId, int maxGameMinuteTime, string scoreType, int? period = null, string position = null)
    {
        InitializeComponent();

        _vm = new PointPageViewModel(fixtureId, teamId, maxGameMinuteTime, scoreType, period, position);

        _vm.PointsChanged += VmOnPointsChanged;

        BindingContext = _vm;
        // The add constructor labels the page "Add", while the pointId constructor labels it
        // "Edit".
        Title = "Add";

        PointPicker.SelectedIndex = _vm.SelectedPointIndex;
        TimePicker.SelectedIndex = _vm.SelectedTimeIndex;
        PlayerPicker.SelectedIndex = _vm.SelectedPlayerIndex;
        // The period picker is preselected only when a period is passed in.
        if (period != null)
        {
            PeriodPicker.SelectedIndex = _vm.SelectedPeriodIndex;
        }
        // The position picker keeps its default selection when the view model has no positions.
        if (_vm.Positions.Any())
        {
            PositionPicker.SelectedIndex = _vm.SelectedPositionIndex;
        }
    }

    public PointPage(int pointId)
    {
        InitializeComponent();

        _vm = new PointPageViewModel(pointId);

        _vm.PointsChanged += VmOnPointsChanged;

        BindingContext = _vm;
        Title = "Edit";

        PointPicker.SelectedIndex = _vm.SelectedPointIndex;
        TimePicker.SelectedIndex = _vm.SelectedTimeIndex;
        PlayerPicker.SelectedIndex = _vm.SelectedPlayerIndex;
        // Edit mode preselects the period picker unconditionally.
        PeriodPicker.SelectedIndex = _vm.SelectedPeriodIndex;
        if (_vm.Positions.Any())
        {
            PositionPicker.SelectedIndex = _vm.SelectedPositionIndex;
        }
    }

    private void VmOnPointsChanged(object sender, EventArgs eventArgs)
    {
        PointsChanged?.Invoke(this, new EventArgs());
    }
}
