/*
 * Lets an official score a football game. Tapping the home or away area checks the game state,
 * remembers the team and score type, fills the player picker from that team's sheet and opens it.
 * Choosing a player records the point through the page model. The model's PointsChanged event is
 * handled only while the page is visible, and it scrolls the points list back to its start.
 */
using Sporty.Maui.Extensions;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Dispatching;
using Sporty.Shared.ViewModels.Officials;
using Application = Microsoft.Maui.Controls.Application;
using Picker = Microsoft.Maui.Controls.Picker;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFootballGamePage : ContentPage
{
    /// <summary>
    /// Set by the tap handlers before the picker opens and read when a player is chosen; both
    /// handlers set "GOAL".
    /// </summary>
    private string _scoreType;
    private int _scoreTeam;
    /// <summary>
    /// Re-cast on each access, so it is null unless the BindingContext is this page model.
    /// </summary>
    private ScoreFootballGamePageModel _vm => BindingContext as ScoreFootballGamePageModel;

    public ScoreFootballGamePage()
    {
        InitializeComponent();
        // Items of PointsList are built by CreateScoringPeriodView.
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(CreateScoringPeriodView));

        // On iOS, the selection is reported only when the user finishes with the wheel, not once
        // for each row scrolled past.
        this.PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
    }

    private void VmOnPointAdded(object sender, EventArgs e)
    {
        // Queues the remeasure and scroll on the application dispatcher.
        Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
        {
            try
            {
                Scrollie.InvalidateMeasure();
                Scrollie.ScrollToAsync(PointsList, ScrollToPosition.Start, false);
            }
            catch (Exception)
            {
            }
        });
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Pairs with the subscription in OnAppearing, so repeated appearances don't stack
        // handlers.
        _vm.PointsChanged -= VmOnPointAdded;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _vm.PointsChanged += VmOnPointAdded;
    }

    private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        var picker = sender as Picker;

        var selectedPlayer = picker.SelectedItem;

        if (selectedPlayer != null)
        {
            _vm.AddPoint(_scoreTeam, _scoreType, selectedPlayer.ToString(), true);
            // Resetting the index raises this handler again with a null SelectedItem, which the
            // check above skips.
            picker.SelectedIndex = -1; //reset the picker to no item selected
            picker.ItemsSource = null; //remove the items from the picker so it can't be selected twice
        }
    }

    private async void HomeTry_OnTapped(object sender, EventArgs e)
    {
        // Points can be added while the timer runs or while disputes are being resolved; otherwise
        // only the alert is shown.
        if (!_vm.IsTimerRunning && !_vm.ResolvingDisputes)
        {
            await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
            return;
        }
        _scoreType = "GOAL";
        _scoreTeam = _vm.Fixture.HomeTeamId;
        PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(_scoreTeam);
        PlayerPicker.FocusFix(); //open the picker
    }

    private async void AwayTry_OnTapped(object sender, EventArgs e)
    {
        if (!_vm.IsTimerRunning && !_vm.ResolvingDisputes)
        {
            await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
            return;
        }
        _scoreType = "GOAL";
        _scoreTeam = _vm.Fixture.AwayTeamId;
        PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(_scoreTeam);
        PlayerPicker.FocusFix();
    }

    /// <summary>
    /// Repeats the remeasure and scroll each time the list resizes, without the dispatcher or
    /// exception guard.
    /// </summary>
    private void PointsList_OnSizeChanged(object sender, EventArgs e)
    {
        Scrollie.InvalidateMeasure();
        Scrollie.ScrollToAsync(PointsList, ScrollToPosition.Start, false);
    }
}
