/*
 * Code-behind for a hockey scoring page. On appearing it keeps the screen awake, has the bound
 * page model load the team sheet, and then subscribes to its events. On disappearing it undoes
 * both. Point changes and size changes of the points list scroll the outer scroll view to the end
 * of that list. Picking a player records a hockey goal for them and then clears the picker.
 */
using Sporty.Maui.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreHockeyGamePage : ContentPage
{
    public ScoreHockeyGamePage()
    {
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        Microsoft.Maui.Devices.DeviceDisplay.KeepScreenOn = true;

        if (BindingContext is ScoreHockeyGamePageModel vm)
        {
            // The handlers are attached only after this load completes, so events the model raises
            // while loading are not handled here.
            await vm.LoadTeamSheetFromWeb();
            vm.PointsChanged += VmOnPointAdded;
            vm.ShowPlayerPicker += VmOnShowPlayerPicker;
        }
    }

    private void VmOnShowPlayerPicker(object sender, EventArgs e)
    {
        GoalScorerPlayerPicker.FocusFix();
    }

    /// <summary>
    /// Waits 10 ms, then on the dispatcher re-measures the scroll view and scrolls to the end of
    /// the points list.
    /// </summary>
    private async void VmOnPointAdded(object sender, EventArgs e)
    {
        if (BindingContext is ScoreHockeyGamePageModel)
        {
            // Small delay to allow layout to update
            await Task.Delay(10);
            
            // Ensure we're on the UI thread for layout operations
            Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
            {
                try
                {
                    Scrollie.InvalidateMeasure();
                    Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, false);
                }
                catch (Exception)
                {
                }
            });
        }
    }

    private void PointsList_OnSizeChanged(object sender, EventArgs e)
    {
        Scrollie.InvalidateMeasure();
        Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, false);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        
        Microsoft.Maui.Devices.DeviceDisplay.KeepScreenOn = false;
        
        if (BindingContext is ScoreHockeyGamePageModel vm)
        {
            // Removing the handlers here mirrors OnAppearing, so showing the page again does not
            // attach duplicate handlers.
            vm.PointsChanged -= VmOnPointAdded;
            vm.ShowPlayerPicker -= VmOnShowPlayerPicker;
        }
    }

    private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        var picker = sender as Picker;
        var value = picker.SelectedItem as TeamSheetMember;
        
        if (value != null)
        {
            var vm = BindingContext as ScoreHockeyGamePageModel;
            vm?.AddPoint(vm.SideBeingActioned, value.Position, GameEventType.HockeyGoal, vm.Settings.CurrentPeriodNumber, true, value.MemberId);
            
            // Clearing the selection lets the same player be chosen again. The handler runs again
            // with a null item, which the null check skips.
            picker.SelectedItem = null;
        }
    }}
