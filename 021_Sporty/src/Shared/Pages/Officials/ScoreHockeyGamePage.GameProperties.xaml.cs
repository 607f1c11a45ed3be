/*
 * Holds the bindable game state for the hockey scoring page and builds the view for each scoring
 * period. Setting Game, for example through the Shell query parameter, fires a property-changed
 * callback that rebuilds GameInfo from the game plus disp.ActiveDatabase and conn. It then sets
 * the page title and team logos from that GameInfo. CurrentResult reads the last period in
 * GameInfo.GameState.Periods, and CreatePeriodTemplate renders one ScoringPeriod as an expander.
 */
namespace Sporty.Shared.Pages.Officials;

using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Views;
using Flurl;
using Flurl.Http;
using Sporty.Shared.Models;
using Sporty.Shared.Services;

[QueryProperty(nameof(Game), nameof(Game))]
[QueryProperty(nameof(GameInfo), nameof(GameInfo))]
public partial class ScoreHockeyGamePage : ContentPage
{
	#region "binding properties"
	/// <summary>
	/// Any change to Game, whether by query property or binding, runs Handle_GameChanged with the
	/// new value.
	/// </summary>
	public static readonly BindableProperty GameProperty =
		BindableProperty.Create(nameof(Game), typeof(Game), typeof(ScoreHockeyGamePage), null, BindingMode.OneWay,
			propertyChanged: (b, _, n) => ((ScoreHockeyGamePage)b).Handle_GameChanged((Game)n));

	/// <summary>
	/// GameInfo has no change callback, so assigning it directly skips the title and logo setup in
	/// ProcessGameInfo.
	/// </summary>
	public static readonly BindableProperty GameInfoProperty =
		BindableProperty.Create(nameof(GameInfo), typeof(GameInfo), typeof(ScoreHockeyGamePage), null, BindingMode.OneWay);

	public Game Game
	{
		get => (Game)GetValue(GameProperty);
		set => SetValue(GameProperty, value);
	}

	public GameInfo GameInfo
	{
		get => (GameInfo)GetValue(GameInfoProperty);
		set => SetValue(GameInfoProperty, value);
	}

	/// <summary>
	/// Recomputed from GameInfo's period list each time it is read.
	/// </summary>
	public string CurrentResult => GetCurrentResult();
	#endregion

	private void Handle_GameChanged(Game game)
	{
		// GameInfo must be rebuilt before ProcessGameInfo runs, because that method reads
		// GameInfo.Game and GameInfo.Teams.
		GameInfo = new GameInfo(game, disp.ActiveDatabase, conn);
		ProcessGameInfo();
	}

	private void ProcessGameInfo()
	{
		// Sets this page's own title, which the hosting shell or navigation bar displays.
		Title = (string)(GameInfo.Game.HomeTeam + Constants.VS + GameInfo.Game.VisitingTeam);

		// Create the home team logo
		if (GameInfo.Teams[0].Logo != null)
		{
			// Teams[0] is treated as home and Teams[1] as visitor; a null logo leaves the image's
			// current source unchanged.
			imgHomeTeamLogo.Source = GameInfo.Teams[0].Logo;
		}

		// Create the visiting team logo
		if (GameInfo.Teams[1].Logo != null)
		{
			imgAwayTeamLogo.Source = GameInfo.Teams[1].Logo;
		}
	}

	private string GetCurrentResult()
	{
		ObservableCollection<ScoringPeriod> periods = GameInfo.GameState.Periods;
		// Returned as is when Periods is null or empty.
		string currentResult = "Not currently underway";
		
		if (periods != null && periods.Count > 0)
		{
			// The latest period carries the running score; with three periods, index 2 is used,
			// giving text such as "Home: 3 | Away: 2".
			ScoringPeriod currentPeriod = periods[periods.Count - 1];
			currentResult = $"Home: {currentPeriod.HomeScore} | Away: {currentPeriod.AwayScore}";
		}

		return currentResult;
	}

	private DataTemplate CreatePeriodTemplate()
	{
		return new DataTemplate(() =>
		{
			// Period header
			Grid header = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Auto),
					new ColumnDefinition(GridLength.Auto)
				},
				ColumnSpacing = 8,
				Padding = 8
			};

			// Tints the header light pink while the bound period's IsDisputed is true.
			DataTrigger disputedTrigger = new DataTrigger(typeof(Grid))
			{
				Binding = new Binding(nameof(ScoringPeriod.IsDisputed)),
				Value = true
			};
			disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.LightPink });
			header.Triggers.Add(disputedTrigger);

			Label lblName = new Label { FontAttributes = FontAttributes.Bold };
			lblName.SetBinding(Label.TextProperty, nameof(ScoringPeriod.LongName));
			header.Add(lblName, 0, 0);

			Label lblHomeScore = new Label();
			lblHomeScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.HomeScore));
			header.Add(lblHomeScore, 1, 0);

			Label lblAwayScore = new Label();
			lblAwayScore.SetBinding(Label.TextProperty, nameof(ScoringPeriod.AwayScore));
			header.Add(lblAwayScore, 2, 0);

			// Period details
			VerticalStackLayout details = new VerticalStackLayout { Spacing = 4, Padding = 8 };
			// Binding.SelfPath keeps the details panel's context equal to the inherited
			// ScoringPeriod.
			details.SetBinding(BindableObject.BindingContextProperty, Binding.SelfPath);

			Label lblRound = new Label();
			// The round label shows only for disputed periods, while the stepper below is enabled
			// only for undisputed ones, because InvertedBoolConverter flips IsDisputed.
			lblRound.SetBinding(VisualElement.IsVisibleProperty, nameof(ScoringPeriod.IsDisputed));
			lblRound.SetBinding(Label.TextProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "Round {0}"));
			details.Add(lblRound);

			Stepper roundStepper = new Stepper { Minimum = 0, Maximum = 100, Increment = 1 };
			roundStepper.SetBinding(VisualElement.IsEnabledProperty, new Binding(nameof(ScoringPeriod.IsDisputed), converter: new InvertedBoolConverter()));
			// TwoWay writes stepper changes back to Round, which the stepper keeps between 0 and
			// 100.
			roundStepper.SetBinding(Stepper.ValueProperty, new Binding(nameof(ScoringPeriod.Round), BindingMode.TwoWay));
			details.Add(roundStepper);

			CollectionView scoreList = new CollectionView();
			scoreList.SetBinding(ItemsView.ItemsSourceProperty, nameof(ScoringPeriod.Scores));
			details.Add(scoreList);

			Expander expander = new Expander
			{
				Header = header,
				Content = details
			};
			// TwoWay stores the expanded state on the ScoringPeriod itself, so expanding or
			// collapsing updates IsExpanded.
			expander.SetBinding(Expander.IsExpandedProperty, new Binding(nameof(ScoringPeriod.IsExpanded), BindingMode.TwoWay));

			return expander;
		});
	}
}
