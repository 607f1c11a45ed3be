/*
 * Page where an official scores a football game and finalizes the result. Each time the page
 * appears, OnAppearing shows a loading overlay over ScorerGrid and runs three steps in order:
 * check the current game, load its info into the page, then refresh lists. LoadGameInfoContent
 * keeps a copy of the game's scoring periods in _periods, which SetScoringComplete reads to decide
 * whether the save controls are shown. Saving finalizes the game through the officials service and
 * leaves the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Other;
using Sporty.Shared.Services;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Pages.Officials
{
	public partial class ScoreFootballGamePage : ContentPage, IPage
	{
		ContentView _loadingView = null;
		List<ScoringPeriod> _periods;

		public ScoreFootballGamePage()
		{
			InitializeComponent();

			SaveButton.Clicked += SaveButtonClicked;
			CloseScoringButton.Clicked += CloseScoringButtonClicked;
		}

		async Task LoadGameInfoContent()
		{
			var gameLocation = ServiceHelper.Officials.GetGameLocation();

			ServiceHelper.Analytics.TrackEvent("Load Game Info Content", new Dictionary<string, string> {
				{ "Game ID", gameLocation.Game.Id.ToString() },
				{ "Game Date", gameLocation.Game.GameDate.ToString("yyyy-MM-dd") },
				{ "Home Team", gameLocation.Game.HomeTeam.FullNameWithAbbr },
				{ "Away Team", gameLocation.Game.AwayTeam.FullNameWithAbbr },
			});

			Title = $"{gameLocation.Game.GameDate.ToString("d MMMM yyyy")} {gameLocation.Game.HomeTeam.Abbr} vs {gameLocation.Game.AwayTeam.Abbr}";

			// A game whose score is already finalized can't be scored again, so the page removes
			// itself from the navigation stack.
			if (gameLocation.Game.ScoreFinalized)
			{
				NavigationPage.SetBackButtonTitle(this, "");
				await Navigation.PopAsync();
				return;
			}

			// When the game has no periods, _periods keeps whatever it held before, null on first
			// load.
			if (gameLocation.Game.ScoringPeriods != null) _periods = gameLocation.Game.ScoringPeriods.ToList();

			BindingContext = gameLocation.Game;

			// The enum's default (zero) value is left out of the picker's choices.
			currentPeriodPicker.ItemsSource = Enum.GetValues(typeof(ScoringPeriodName)).Cast<ScoringPeriodName>()
				.Where(p => p != default(ScoringPeriodName))
				.Select(p => p.ToString()).ToList();

			if (gameLocation.Game.ScoringPeriods != null)
			{
				foreach (var period in gameLocation.Game.ScoringPeriods)
				{
					AddPeriodLastScore(new PeriodLastScore(period));
				}
			}

			SetScoringComplete();

			ContentScroll.AnchorY = 1.0;
		}

		void SetScoringComplete()
		{
			if (_periods == null) return;
			// Any score lacking a player license in any period keeps scoring open; with one such
			// score, the save controls stay hidden.
			if (_periods.Count(p => p.Scores.Any(s => String.IsNullOrEmpty(s.PlayerLicense))) >= 1) return;

			ContinueScoringButton.IsVisible = true;
			ScoreScroll.IsVisible = false;
			SaveButton.IsVisible = true;
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();

			// Drops an overlay left from an earlier appearance so two are never stacked.
			if (_loadingView != null)
			{
				if (_loadingView.Parent is Grid parent) parent.Children.Remove(_loadingView);
				_loadingView?.FindByName<ActivityIndicator>("LoadingIndicator").UnbindProgress();
				_loadingView = null;
			}
			// The scroll spans three rows while loading and returns to one row once the chain
			// finishes.
			Grid.SetRowSpan(ContentScroll, 3);

			_loadingView = await ServiceHelper.UserFeedback.LoadAsync(ScorerGrid, false);
			GridChain chain = new GridChain();
			chain.Add(async c => await ServiceHelper.Officials.TestCurrentGameAsync(), "Loading Game...", 0.25f);
			chain.Add(async c => await LoadGameInfoContent(), "Loading Games...", 0.25f);
			chain.Add(async c => await ServiceHelper.Officials.RefreshListsAsync(false, c), "Update Lists...", 1.0f);
			await ServiceHelper.UserFeedback.LoadAsync(chain, _loadingView);

			Grid.SetRowSpan(ContentScroll, 1);
			// Any failure while removing the overlay is ignored.
			try { ScorerGrid.Children.Remove(_loadingView); } catch { }
			// Copies the child list first so removing children does not change the collection
			// being looped over.
			foreach (View child in (_loadingView.Content as Grid).Children.ToList())
				(_loadingView.Content as Grid).Children.Remove(child);
			_loadingView = null;
		}

		void CloseScoringButtonClicked(object sender, EventArgs e)
		{
			ServiceHelper.Analytics.TrackEvent("Close Game Score Button Clicked");

			Grid.SetRow(EditScoringContainer, 1);
		}

		void ContinueScoringButtonClicked(object sender, EventArgs e)
		{
			ServiceHelper.Analytics.TrackEvent("Continue Score Button Clicked");

			Grid.SetRow(EditScoringContainer, 3);
			Grid.SetRowSpan(EditScoringContainer, 2);
		}

		async void SaveButtonClicked(object sender, EventArgs e)
		{
			ServiceHelper.Analytics.TrackEvent("Save Football Button Clicked");

			try
			{
				await ServiceHelper.Officials.FinalizeGameAsync();
			}
			catch (Exception)
			{
				await DisplayAlert("Error", "The game score could not be finalized. Please try again.", "OK");
				return;
			}
			NavigationPage.SetBackButtonTitle(this, "");
			await Navigation.PopAsync();
		}
	}
}
