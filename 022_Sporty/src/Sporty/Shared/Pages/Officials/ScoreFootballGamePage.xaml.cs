/*
 * Lets an official record football goals. Tapping the home or away goal control, while the timer
 * runs or disputes are being resolved, loads that team's sheet into the player picker and focuses
 * it. Picking a player adds the point through the view model. While the page is visible, each
 * points change scrolls the points list back to its top.
 */
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreFootballGamePage : ContentPage, IPage
    {
        /// <summary>
        /// Read from BindingContext on every access, so it is null until a
        /// ScoreFootballGamePageModel is bound.
        /// </summary>
        private ScoreFootballGamePageModel _vm => BindingContext as ScoreFootballGamePageModel;

        /// <summary>
        /// Set by a tap handler before the picker opens and read when a player is chosen.
        /// </summary>
        private string _scoreType;

        private int _scoreTeam;

        public ScoreFootballGamePage()
        {
            InitializeComponent();
            // On iOS, selection is reported only once the picker is dismissed, not while
            // scrolling.
            PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
        }

        void VmOnPointAdded(object sender, EventArgs e)
        {
            // Runs the scroll on the main thread, where list views must be updated.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    var animate = App.IsAndroid;
                    PointsList.ScrollTo(0, position: ScrollToPosition.Start, animate: animate);
                }
                catch (Exception )
                {
                    
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Unsubscribing here pairs with the subscription in OnAppearing, so repeated visits
            // never stack handlers.
            _vm.PointsChanged -= VmOnPointAdded;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.PointsChanged += VmOnPointAdded;
        }

        private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var item = (sender as Picker)?.SelectedItem;
            if (item != null)
            {
                _vm.AddPoint(_scoreTeam, _scoreType, item.ToString(), true);
                // Resetting re-enters this handler with a null item, which the check above
                // ignores, and lets the same player be picked again.
                PlayerPicker.SelectedIndex = -1;
            }
        }

        private async void HomeTry_OnTapped(object sender, EventArgs e)
        {
            // Points are accepted only while the timer runs or disputes are being resolved.
            if (!_vm.IsTimerRunning && !_vm.ResolvingDisputes)
            {
                await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
                return;
            }

            _scoreType = "GOAL";
            _scoreTeam = _vm.Fixture.HomeTeamId;
            PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(_scoreTeam);
            PlayerPicker.Focus();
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
            PlayerPicker.Focus();
        }
    }
}
