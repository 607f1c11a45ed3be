/*
 * Runs a MAUI page where an official records rugby league scores for one fixture, through a view
 * model created in the constructor. On appearing, it keeps the screen on, listens for point
 * changes and loads the team sheet once, syncing scores unless disputes are being resolved.
 * Disappearing undoes the screen and listener changes. A score tap either opens the player picker,
 * whose choice adds the point, or hands types starting with "More" to the view model's point
 * screen.
 */
using Sporty.Maui.Extensions;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using GarmeRen.Officials;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage
{
    /// <summary>
    /// When true, points can be added without a running timer and loading skips the score sync.
    /// </summary>
    readonly bool _resolvingDisputes;
    ScoreRugbyLeagueGamePageViewModel _vm;
    
    /// <summary>
    /// Held between the score tap and the picker choice, since the picker supplies only the player.
    /// </summary>
    string _scoreType;
    int _scoreTeam;
    bool _appeared;
    
    public ScoreRugbyLeagueGamePage(int fixtureId, bool resolvingDisputes = false)
    {
        _resolvingDisputes = resolvingDisputes;
        InitializeComponent();
        
        // On iOS the selection is only committed when the user finishes, so scrolling the list
        // adds no point.
        PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        _vm = new ScoreRugbyLeagueGamePageViewModel(fixtureId, resolvingDisputes);
        BindingContext = _vm;
    }
    
    void VmOnPointAdded(object sender, EventArgs e)
    {
        Dispatcher.DispatchAsync(async () =>
        {
            await Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, false);
        });
    }

    async void ManageScoreView_OnScoreClicked(object sender, ScoreEventArgs e)
    {
        if (!_vm.IsTimerRunning && !_resolvingDisputes)
        {
            await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
            return;
        }
        
        _scoreType = e.ScoreType;
        _scoreTeam = e.TeamId;
        if (!e.ScoreType.StartsWith("More", StringComparison.OrdinalIgnoreCase))
        {
            PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(e.TeamId);
            // Clearing the selection means choosing the same player again still raises
            // SelectedIndexChanged.
            PlayerPicker.SelectedIndex = -1; // reset the picker
            PlayerPicker.FocusFix();
        }
        else await _vm.GoToPointScreenAsync(e.TeamId, "TRY");
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        DeviceDisplay.KeepScreenOn = false;
        _vm.PointsChanged -= VmOnPointAdded;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        DeviceDisplay.KeepScreenOn = true;
        _vm.PointsChanged += VmOnPointAdded;
        LoadCommand.Execute(null);
    }

    /// <summary>
    /// A new command is built on each access, so only _appeared keeps the load from repeating.
    /// </summary>
    ICommand LoadCommand => new AsyncRelayCommand(
        async () =>
        {
            try
            {
                if (_appeared) return;

                _appeared = true;
                
                await _vm.LoadTeamSheetFromWeb();
                if (!_resolvingDisputes)
                {
                    await _vm.SyncScores();
                }
            }
            catch (Exception)
            {
                // Reset so the next appearance retries the load.
                _appeared = false;
                await DisplayAlert("Error", "Could not load the game. Please try again.", "OK");
            }
        });

    void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        var picker = sender as Microsoft.Maui.Controls.Picker;
        var selected = picker.SelectedItem; 

        // The selection is null after the index reset or item clearing, which also raise this
        // handler, so no point is added then.
        if (selected != null)
        {
            _vm.AddPoint(_scoreTeam, _scoreType, selected.ToString());
            picker.ItemsSource = null;
        }
    }

    async void ManageScoreView_OnExistingScoreClicked(object sender, ExistingScoreEventArgs e)
    {
        await _vm.EditPointAsync(e.PointId);
    }
}
