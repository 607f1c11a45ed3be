/*
 * A touch rugby scoring page. Tapping a team's try area checks the timer, stores the team and
 * score type, fills the player picker with that team's sheet and focuses it. Picking a player then
 * adds the point through the view model, so a tap must come before a pick. While shown, the page
 * keeps the screen awake and scrolls the points list to the top on each PointsChanged.
 */
using System;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Maui;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Picker = Microsoft.Maui.Controls.Picker;

namespace Sporty.Shared.Pages.Officials
{
	// IPage dropped: the MAUI code wraps pages in PageWrapper for that.
	public partial class ScoreTouchRugbyGamePage : ContentPage
	{
		/// <summary>
		/// When true, points can be added while the timer is stopped.
		/// </summary>
		private readonly bool _resolvingDisputes;
		private ScoreTouchRugbyGamePageViewModel _vm;
		private string _scoreType;
		private int _scoreTeam;

		public ScoreTouchRugbyGamePage(Fixture fixture, bool resolvingDisputes = false)
		{
			_resolvingDisputes = resolvingDisputes;
			InitializeComponent();
			// On iOS the picker reports a selection only once the user finishes choosing, not
			// while scrolling the wheel.
			PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
			_vm = new ScoreTouchRugbyGamePageViewModel(fixture.Id, resolvingDisputes);
			BindingContext = _vm;
		}

		private void VmOnPointAdded(object sender, EventArgs e)
		{
			// Runs the scroll on the main thread, whichever thread raised PointsChanged.
			MainThread.BeginInvokeOnMainThread(() =>
			{
				try
				{
					// Row 0 is the newest end of the list; scroll failures are swallowed.
					PointsList.ScrollTo(0,position:ScrollToPosition.Start,animate:App.IsAndroid);
				}
				catch (Exception)
				{
				}
			});
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			DeviceDisplay.KeepScreenOn = false;
			// Pairs with the subscription in OnAppearing, so repeated appearances never stack
			// handlers.
			_vm.PointsChanged -= VmOnPointAdded;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			DeviceDisplay.KeepScreenOn = true;
			_vm.PointsChanged += VmOnPointAdded;
		}
		
		private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			var selected = (sender as Picker).SelectedItem;
			if (selected != null)
			{
				// Uses the team and score type stored by the last try tap.
				_vm.AddPoint(_scoreTeam,_scoreType, selected.ToString(), true,_vm.CurrentMinute);
				(sender as Picker).SelectedIndex = -1; // reset, so picking the same player again adds the point
			}
		}
		
		private async void HomeTry_OnTapped(object sender, EventArgs e)
		{
			if (!_vm.IsTimerRunning && !_resolvingDisputes)
			{
				await DisplayAlert("Game not started","Please start the timer before adding points","OK");
				return;
			}

			_scoreType = "TRY";
			_scoreTeam = _vm.Fixture.HomeTeamId;
			// The picker's list is swapped per team, so it always matches the tapped side.
			PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(_scoreTeam);
			PlayerPicker.Focus();
		}

		private async void AwayTry_OnTapped(object sender, EventArgs e)
		{
			if (!_vm.IsTimerRunning && !_resolvingDisputes)
			{
				await DisplayAlert("Game not started", "Please start the timer before adding points", "OK");
				return;
			}

			_scoreType = "TRY";
			_scoreTeam = _vm.Fixture.AwayTeamId;
			PlayerPicker.ItemsSource = _vm.LoadPlayersForTeamSheet(_scoreTeam);
			PlayerPicker.Focus();
		}
	}
}
