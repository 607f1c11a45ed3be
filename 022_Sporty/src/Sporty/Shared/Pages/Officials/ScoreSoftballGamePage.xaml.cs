/*
 * Scores a softball fixture on a page whose view model comes from the service locator. When the
 * view model raises a scoring event, the page stores the team, score type, period and callback,
 * fills the player picker and focuses it. Choosing a player records the point and then runs the
 * stored callback. Adding a point or changing innings scrolls the list to the newest point. The
 * screen stays awake while the page is shown, and settings are saved when it is left.
 */
using System;
using System.Linq;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Picker = Microsoft.Maui.Controls.Picker;
using CommonServiceLocator;
using Task = System.Threading.Tasks.Task;

namespace Sporty.Shared.Pages.Officials
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ScoreSoftballGamePage : ContentPage
	{
		private readonly ScoreSoftballGamePageViewModel _vm;
		private bool _appeared;
		private int _innings;
		private Func<Task> _playerScoredCallBack;
		private string _scoreType;
		private int _scoringTeamId = 0;

		public ScoreSoftballGamePage(Fixture fixture, bool resolvingDisputes = false)
		{
			InitializeComponent();
			// On iOS the picker reports a selection only when the user finishes, so scrolling
			// through the wheel does not add points.
			PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);

			_vm = ServiceLocator.Current.GetInstance<ScoreSoftballGamePageViewModel>();
			_vm.ResolvingDisputes = resolvingDisputes;
			_vm.PlayerScored += OnPlayerScored;
			_vm.AddedPoint += OnAddedPoint;
			_vm.InningsChanged += OnInningsChanged;
			_vm.Setup(fixture.Id);
			BindingContext = _vm;
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();

			// Keep screen awake when score page is open.
			DeviceDisplay.KeepScreenOn = true;

			// Loading the team sheet and syncing run only on the first appearance, not when
			// returning to the page.
			if (_appeared)
				return;

			_appeared = true;

			await _vm.LoadTeamSheetFromWeb();

			if (!_vm.ResolvingDisputes)
				await _vm.SyncScores();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			DeviceDisplay.KeepScreenOn = false;

			_vm.SaveSettings();
		}

		private void OnAddedPoint(object sender, EventArgs e)
		{
			ScrollToBottom();
		}

		private void OnInningsChanged(object sender, EventArgs e)
		{
			ScrollToBottom();
		}

		private async void OnPlayerScored(object sender, ScoreEventArgs e)
		{
			// If the game is not running, the event is dropped and its callback is neither stored
			// nor run.
			if (await _vm.IsGameNotRunning())
				return;

			_scoringTeamId = e.TeamId;
			_scoreType = e.ScoreType;
			_innings = e.Period;
			_playerScoredCallBack = e.CallBackAsync;

			PlayerPicker.ItemsSource = _vm.LoadPlayersForActiveTeam();

			MainThread.BeginInvokeOnMainThread(() =>
			{
				PlayerPicker.Title = e.ScoreType.ToUpper() + ": Choose Player";
				PlayerPicker.Focus();
			});
		}

		private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
		{
			var selectedItem = ((Picker)sender).SelectedItem;
			// Resetting the index to -1 below re-enters this handler with no selection, and that
			// call returns here.
			if (selectedItem == null)
				return;

			_vm.AddPoint(_scoringTeamId, _scoreType, selectedItem.ToString(), _innings);
			((Picker)sender).SelectedIndex = -1; // reset, so picking the same player again adds the point

			// The callback runs on a thread-pool task after the point is added, and the field is
			// cleared only once the callback completes.
			if (_playerScoredCallBack != null)
				Task.Run(async () =>
				{
					await _playerScoredCallBack();
					_playerScoredCallBack = null;
				});
		}

		private void ScrollToBottom()
		{
			MainThread.BeginInvokeOnMainThread(() =>
			{
				var lastPoint = _vm.Points.LastOrDefault();
				// With no points yet there is nothing to scroll to.
				if (lastPoint == null)
					return;

				try
				{
					// Scrolls to the latest point
					PointsList.ScrollTo(lastPoint, ScrollToPosition.End, false);
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					throw;
				}
			});
		}
	}
}
