/*
 * Builds, in code, the view for one scoring period, with a header card showing the period name and
 * the home and away score above a collapsible list of score rows. Bindings without a source
 * resolve against the period item set as the view's BindingContext. Bindings with `source: this`
 * reach through the page's BindingContext to its view model for settings and commands. Tapping the
 * header sends the period to ShowHidePeriodCommand, and the two Add labels send its Round,
 * prefixed with H_ or A_, to AddNewPointCommand.
 */
namespace Sporty.Shared.Pages.Officials;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;

using Maui = Microsoft.Maui;


public partial class ScoreFootballGamePage : ContentPage
{

	private View CreateScoringPeriodView()
	{
		var periodLayout = new StackLayout { Margin = new Thickness(0, 0, 0, 10) };

		var periodCard = new PancakeView();
		periodCard.SetValue(VisualElement.BackgroundColorProperty, GetStaticResource("SportyDarkGrey"));

		// Hides only the header card when the view model's MaxPeriods matches "1"; the score list
		// below is a sibling, so it still follows IsExpanded.
		var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
		{
			Binding = new Binding("BindingContext.Settings.MaxPeriods", source: this),
			Value = "1"
		};
		singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
		periodCard.Triggers.Add(singlePeriodTrigger);

		// While the period is disputed the red background overrides the resource colour, which
		// comes back when IsDisputed turns false.
		var disputedTrigger = new DataTrigger(typeof(PancakeView))
		{
			Binding = new Binding("IsDisputed"),
			Value = true
		};
		disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Red });
		periodCard.Triggers.Add(disputedTrigger);

		var headerGrid = new Grid();

		var titleLabel = new Label
		{
			TextColor = Colors.White,
			FontSize = 10,
			FontAttributes = FontAttributes.Bold,
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalTextAlignment = TextAlignment.Center,
			Padding = new Thickness(5)
		};
		// The spans join into one line, e.g. LongName "Q1", HomeScore 2, AwayScore 1 gives "Q1 2 -
		// 1".
		var title = new FormattedString();
		var longNameSpan = new Span();
		longNameSpan.SetBinding(Span.TextProperty, new Binding("LongName"));
		title.Spans.Add(longNameSpan);
		title.Spans.Add(new Span { Text = " " });
		var homeScoreSpan = new Span();
		homeScoreSpan.SetBinding(Span.TextProperty, new Binding("HomeScore"));
		title.Spans.Add(homeScoreSpan);
		title.Spans.Add(new Span { Text = " - " });
		var awayScoreSpan = new Span();
		awayScoreSpan.SetBinding(Span.TextProperty, new Binding("AwayScore"));
		title.Spans.Add(awayScoreSpan);
		titleLabel.FormattedText = title;
		headerGrid.Children.Add(titleLabel);

		var expandIcon = new Label();
		expandIcon.SetValue(Label.FontFamilyProperty, GetStaticResource("FontAwesomeSolid"));
		expandIcon.Text = "\uF13A";
		expandIcon.VerticalOptions = LayoutOptions.Center;
		expandIcon.HorizontalOptions = LayoutOptions.End;
		expandIcon.Margin = new Thickness(0, 0, 10, 0);
		expandIcon.TextColor = Colors.White;
		// Swaps the icon glyph while IsExpanded is true and restores the default glyph when it
		// turns false.
		var expandedTrigger = new DataTrigger(typeof(Label))
		{
			Binding = new Binding("IsExpanded"),
			Value = true
		};
		expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
		expandIcon.Triggers.Add(expandedTrigger);
		headerGrid.Children.Add(expandIcon);

		// Added after the title and icon, so it lies above them in the same grid cell and takes
		// header taps; the "." binding passes the period item itself as the command parameter.
		var toggleArea = new BoxView { HeightRequest = 30, Color = Colors.Transparent };
		var toggleTap = new TapGestureRecognizer();
		toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: this));
		toggleArea.GestureRecognizers.Add(toggleTap);
		headerGrid.Children.Add(toggleArea);

		var addHomeLabel = new Label { Margin = new Thickness(10, 0, 0, 0) };
		addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
		addHomeLabel.Text = "Add";
		addHomeLabel.VerticalTextAlignment = TextAlignment.Center;
		addHomeLabel.TextColor = Colors.White;
		addHomeLabel.FontAttributes = FontAttributes.Bold;
		addHomeLabel.HorizontalOptions = LayoutOptions.Start;
		var addHomeTap = new TapGestureRecognizer();
		addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
		// Round 3 gives the parameter "H_3", so one command can tell which side gains the point.
		addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
		addHomeLabel.GestureRecognizers.Add(addHomeTap);
		headerGrid.Children.Add(addHomeLabel);

		// Added after the toggle area, so both Add labels sit above it and their taps reach
		// AddNewPointCommand instead of toggling the period.
		var addAwayLabel = new Label { Margin = new Thickness(0, 0, 30, 0) };
		addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
		addAwayLabel.Text = "Add";
		addAwayLabel.VerticalTextAlignment = TextAlignment.Center;
		addAwayLabel.TextColor = Colors.White;
		addAwayLabel.FontAttributes = FontAttributes.Bold;
		addAwayLabel.HorizontalOptions = LayoutOptions.End;
		var addAwayTap = new TapGestureRecognizer();
		addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
		// Round 3 gives the parameter "A_3" for the away side.
		addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
		addAwayLabel.GestureRecognizers.Add(addAwayTap);
		headerGrid.Children.Add(addAwayLabel);

		periodCard.Content = headerGrid;
		periodLayout.Children.Add(periodCard);

		// One row per item in the period's Scores, built from CreateScoreRowTemplate, shown only
		// while IsExpanded is true.
		var scoresLayout = new StackLayout
		{
			Spacing = 30,
			Padding = new Thickness(0, 20, 0, 20)
		};
		scoresLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExpanded"));
		scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Scores"));
		BindableLayout.SetItemTemplate(scoresLayout, CreateScoreRowTemplate());
		periodLayout.Children.Add(scoresLayout);

		return periodLayout;
	}

	/// <summary>
	/// Looks in the page's own resources first, then the application's, and returns null if neither
	/// has the key or there is no current application.
	/// </summary>
	private object GetStaticResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;

		return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
	}
}
