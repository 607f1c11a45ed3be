/*
 * Runs the official's scoring screen for one fixture. The page builds its view model from the
 * fixture id and dispute flag and binds to it. When a score button is clicked, the page remembers
 * the team and score type, then either fills a player picker or opens the point screen. Picking a
 * player records the point, and each PointsChanged event scrolls the points list to its newest
 * entry.
 */
using System;
using CarouselView.FormsPlugin.Abstractions;
using GarmeRen;
using GarmeRen.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

using iOSPicker = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker;
using UpdateMode = Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyLeagueGamePage : ContentPage, IPage
    {
        /// <summary>
        /// When true, points can be added without a running timer and the score sync on first
        /// appearance is skipped.
        /// </summary>
        private readonly bool _resolvingDisputes;
        private ScoreRugbyLeagueGamePageViewModel _vm;
        /// <summary>
        /// These hold the pending score from the click until a player is picked in
        /// PlayerPicker_OnSelectedIndexChanged.
        /// </summary>
        private string _scoreType;
        private int _scoreTeam;
        private bool _appeared;
        
        public ScoreRugbyLeagueGamePage(int fixtureId, bool resolvingDisputes = false)
        {
            _resolvingDisputes = resolvingDisputes;
            InitializeComponent();

            // On iOS the picker commits its selection only when the user finishes, so scrolling
            // through names does not add points.
            iOSPicker.SetUpdateMode(PlayerPicker.On<iOS>(), UpdateMode.WhenFinished);

            _vm = new ScoreRugbyLeagueGamePageViewModel(fixtureId, resolvingDisputes);
            BindingContext = _vm;
        }

        private async void VmOnPointAdded(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var animate = App.IsAndroid;

                    var count = PointsList.ItemsSource.GetCount();
                    // The last item's index, e.g. five points gives index 4.
                    var index = count - 1;

                    PointsList.ScrollTo(index, position: ScrollToPosition.End, animate: animate);
                }
                catch (Exception)
                {
                }
            });
        }

        private async void ManageScoreView_OnScoreClicked(object sender, ScoreEventArgs e)
        {
            if (_vm.IsTimerRunning == false && _resolvingDisputes == false)
            {
                await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
                return;
            }
            
            _scoreType = e.ScoreType;
            _scoreTeam = e.TeamId;
            
            // Score types beginning with "More", in any case, skip player selection and open the
            // point screen with "TRY".
            if (e.ScoreType.StartsWith("More", StringComparison.OrdinalIgnoreCase) == false)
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

            // Unsubscribing here matches the subscription in OnAppearing, so the handler is never
            // attached twice.
            _vm.PointsChanged -= VmOnPointAdded;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            DeviceDisplay.KeepScreenOn = true;

            _vm.PointsChanged += VmOnPointAdded;

            // The team sheet load and score sync run only on the first appearance.
            if (_appeared) return;
            _appeared = true;
            
            await _vm.LoadTeamSheetFromWeb();

            if (_resolvingDisputes == false)
            {
                await _vm.SyncScores();
            }
        }
        
        private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedItem = (sender as Picker).SelectedItem;

            if (selectedItem != null)
            {
                _vm.AddPoint(_scoreTeam, _scoreType, selectedItem.ToString());    
                // Resetting lets the same player be picked again, and the resulting null selection
                // adds nothing.
                PlayerPicker.SelectedIndex = -1;
            }
        }

        private async void ManageScoreView_OnExistingScoreClicked(object sender, ExistingScoreEventArgs e)
        {
            await _vm.EditPointAsync(e.PointId);
        }
    }
}
