using Sporty.Maui.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using CommonServiceLocator;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Devices;
using static Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Picker;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
    private readonly bool _resolvingDisputes;
    private ScoreRugbyGamePageViewModel _vm;
    private string _scoreType;
    private int _scoreTeam;

    #region View initialisation

    public ScoreRugbyGamePage(Fixture fixture, bool resolvingDisputes = false)
    {
        _resolvingDisputes = resolvingDisputes;
        InitializeComponent();

        // The iOS specific code is for the method the Picker uses to update the underlying model.
        PlayerPicker.On<iOS>().SetUpdateMode(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);

        var dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        
        // Each period: its header (tap to show or hide), and its score rows, each tapped to edit the point.
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(new ScoringPeriodTemplate { root = this }.LoadDataTemplate));
        _vm = new ScoreRugbyGamePageViewModel(new PageWrapper(this), dialogService, fixture.Id, resolvingDisputes);
        BindingContext = _vm;
        
    }

    private async void ManageScoreView_OnScoreClicked(object sender, ScoreEventArgs e)
    {
        // Scoring needs a running timer, except while disputes are being resolved, when points may
        // be added to a stopped game.
        if (!_vm.IsTimerRunning && _resolvingDisputes == false)
        {
            await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
            return;
        }

        // Type and team are kept in fields because the point is only added later, when the picker
        // reports a selected player.
        _scoreType = e.ScoreType;
        _scoreTeam = e.TeamId;
        
        // Any type beginning with "More" (case ignored) skips the player picker and opens the
        // score-type screen with TRY preselected.
        if (!e.ScoreType.StartsWith("More", StringComparison.OrdinalIgnoreCase))
        {
            // Show the player picker window so they can specify the player
            PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(e.TeamId);
            PlayerPicker.SelectedIndex = -1; // reset the picker, so picking the same player again adds the point
            PlayerPicker.FocusFix();
        }
        else
        {
            // If they are clicking on the "More..." option, then open the dialog for selecting score types
            await _vm.GoToPointScreenAsync(e.TeamId, "TRY");
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // This undoes the wake lock set in OnAppearing, so the screen can sleep while another page
        // is shown.
        DeviceDisplay.KeepScreenOn = false;
    }
    
    bool _appeared;
    /// <summary>
    /// When the view appears
    /// Loads the data for the view
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        DeviceDisplay.KeepScreenOn = true;

        // Team sheets load and scores sync only on the first appearance; later appearances, such
        // as returning from the point screen, only turn the screen-wake lock back on.
        if (_appeared)
            return;
        
        _appeared = true;
        await _vm.LoadTeamSheetFromWeb();
        if (!_resolvingDisputes)
            await _vm.SyncScores();
    }

    #endregion
    

    /// <summary>
    /// Triggered when a player is selected in the picker
    /// Adds the point for the selected team and player
    /// </summary>
    private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The cast yields null for a non-Picker sender, and the NullReferenceException lands
            // in the catch below as an alert.
            var player = (sender as Picker).SelectedItem;
            if (player != null) 
                _vm.AddPoint(_scoreTeam, _scoreType, player.ToString());
        }
        catch (Exception ex)
        {
            // The alert is not awaited, so the handler returns while it is still showing.
            DisplayAlert("Error", ex.Message, "OK");
        }
    }

    /// <summary>
    /// Triggered when the list of points has its size changed
    /// Scrolls to the last item in the list
    /// </summary>
    private void PointsList_OnSizeChanged(object sender, EventArgs e)
    {
        // scroll to the last item in the list
        ((IView)Scrollie).InvalidateMeasure();    // This is necessary as otherwise the ScrollView might not know that its size has changed
        // The scroll is not awaited and runs without animation.
        Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, false);
    }
}
