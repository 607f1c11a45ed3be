/*
 * Provides a Xamarin.Forms page for adding or editing a scored point, backed by a
 * PointPageViewModel. Each constructor builds the view model, subscribes to its PointsChanged
 * event, binds it and copies its initial selections into the pickers. The page then re-raises that
 * event as its own.
 */
using System;
using System.Linq;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PointPage : ContentPage,IPage
    {
        private PointPageViewModel _vm;
        /// <summary>
        /// Add mode: the period picker is set only when a period is passed in.
        /// </summary>
        public PointPage(int fixtureId, int teamId, int maxGameMinuteTime, string scoreType, int? period = null, string position = null)
        {
            InitializeComponent();
            _vm = new PointPageViewModel(this, fixtureId, teamId, maxGameMinuteTime, scoreType, period, position);
            _vm.PointsChanged += VmOnPointsChanged;
            BindingContext = _vm;
            Title = "Add";
            // Copies the view model's initial selections into the pickers.
            PointPicker.SelectedIndex = _vm.SelectedPointIndex;
            TimePicker.SelectedIndex = _vm.SelectedTimeIndex;
            PlayerPicker.SelectedIndex = _vm.SelectedPlayerIndex;
            if (period != null)
            {
                PeriodPicker.SelectedIndex = _vm.SelectedPeriodIndex;
            }

            // With no positions, the position picker is left unset.
            if (_vm.Positions.Any())
            {
                PositionPicker.SelectedIndex = _vm.SelectedPositionIndex;
            }
        }
        /// <summary>
        /// Edit mode loads an existing point by id and always sets the period picker.
        /// </summary>
        public PointPage(int pointId)
        {
            InitializeComponent();
            _vm = new PointPageViewModel(this, pointId);
            _vm.PointsChanged += VmOnPointsChanged;
            BindingContext = _vm;
            Title = "Edit";
            PointPicker.SelectedIndex = _vm.SelectedPointIndex;
            TimePicker.SelectedIndex = _vm.SelectedTimeIndex;
            PlayerPicker.SelectedIndex = _vm.SelectedPlayerIndex;
            PeriodPicker.SelectedIndex = _vm.SelectedPeriodIndex;

            if (_vm.Positions.Any())
            {
                PositionPicker.SelectedIndex = _vm.SelectedPositionIndex;
            }
        }
        private void VmOnPointsChanged(object sender, EventArgs eventArgs)
        {
            // Re-raises with the page as sender, so subscribers never see the view model.
            PointsChanged?.Invoke(this, new EventArgs());
        }
        public event EventHandler PointsChanged;
    }
}
