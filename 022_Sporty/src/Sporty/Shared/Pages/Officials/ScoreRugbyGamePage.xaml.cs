/*
 * Runs the live scoring screen for one rugby fixture by forwarding user actions to a view model
 * built from the fixture id and a dialog service. A score tap is checked against the game timer,
 * then its team and score type are held in fields while the player picker opens. Picking a player
 * then records the point through AddPoint. Score types starting with "More" go to a separate point
 * screen instead. While the page is visible it keeps the display awake and scrolls the points list
 * to the end whenever the view model raises PointsChanged. The team sheet is loaded, and scores
 * synced, only on first appearance.
 */
using System;
using CarouselView.FormsPlugin.Abstractions;
using ImageCircle.Forms.Plugin.Abstractions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreRugbyGamePage : ContentPage, IPage
    {
        private readonly bool _resolvingDisputes;
        private ScoreRugbyGamePageViewModel _vm;
        private string _scoreType;
        private int _scoreTeam;
        private bool _appeared;

        public ScoreRugbyGamePage(Fixture fixture, bool resolvingDisputes = false)
        {
            _resolvingDisputes = resolvingDisputes;
            InitializeComponent();
            // On iOS this makes SelectedIndexChanged fire only when the user finishes choosing, so
            // scrolling the wheel does not add a point for every row passed.
            PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
            _vm = new ScoreRugbyGamePageViewModel(this, CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>(), fixture.Id, resolvingDisputes);
            BindingContext = _vm;
        }

        private async void VmOnPointAdded(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    bool animate = App.IsAndroid;
                    // Index of the last item, so the newest point scrolls into view; only Android
                    // animates, and any exception from scrolling is swallowed.
                    var count = PointsList.ItemsSource.GetCount()-1;
                    PointsList.ScrollTo(count, -1, ScrollToPosition.End, animate);
                }
                catch (Exception)
                {
                }
            });
        }

        private async void ManageScoreView_OnScoreClicked(object sender, ScoreEventArgs e)
        {
            // When resolving disputes, points may be added without a running timer.
            if (!_vm.IsTimerRunning && !_resolvingDisputes)
            {
                await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
                return;
            }
            
            // Stored because the player choice arrives later, in
            // PlayerPicker_OnSelectedIndexChanged, which reads these fields.
            _scoreType = e.ScoreType;
            _scoreTeam = e.TeamId;

            if (!e.ScoreType.StartsWith("More", StringComparison.OrdinalIgnoreCase))
            {
                PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(e.TeamId);
                PlayerPicker.Focus();
            }
            else
            {
                await _vm.GoToPointScreenAsync(e.TeamId, "TRY");
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            DeviceDisplay.KeepScreenOn = false;
            // Pairs with the subscription in OnAppearing so repeated appearances never attach the
            // handler twice.
            _vm.PointsChanged -= new EventHandler(VmOnPointAdded);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            DeviceDisplay.KeepScreenOn = true;
            _vm.PointsChanged += new EventHandler(VmOnPointAdded);
            // The subscription above repeats on every appearance; the loading below runs only
            // once.
            if (_appeared)
            {
                return;
            }
            _appeared = true;
            await _vm.LoadTeamSheetFromWeb();
            if (!_resolvingDisputes)
            {
                await _vm.SyncScores();
            }
        }
        
        private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var sel = (sender as Xamarin.Forms.Picker).SelectedItem;
            if (sel!=null)
            {
                _vm.AddPoint(_scoreTeam, _scoreType, sel.ToString());
                // Clearing the selection lets the same player be picked again later. The change
                // this causes re-enters the handler with a null item, which the check above
                // ignores.
                PlayerPicker.SelectedIndex = -1;
            }
        }

        private async void ManageScoreView_OnExistingScoreClicked(object sender, ExistingScoreEventArgs e)
        {
            await _vm.EditPointAsync(e.PointId);
        }
    }
}
