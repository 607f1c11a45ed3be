/*
 * Builds, in code, the view for one scoring period of a hockey game: a header showing the period
 * name and home-away score, with expand and add controls, and then one row per recorded score.
 * Bindings with no source resolve against the view's inherited binding context, read through
 * ScoringPeriod members, while commands and the period-count setting are reached through the
 * page's own BindingContext. GetResource supplies colours and fonts, looking in the page's
 * resources first and then in the application's.
 */
using System.ComponentModel.DataAnnotations;
using Sporty.Controls;
using GarmeRen.Officials;
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreHockeyGamePage : ContentPage
{

    /// <summary>
    /// If the application is not available, the result is null and the property is set to null.
    /// </summary>
    private object GetResource(string key) =>
        Resources.TryGetValue(key, out var value) ? value : Microsoft.Maui.Controls.Application.Current?.Resources[key];

    private View CreateScoringPeriodView()
    {
        // Passed as the explicit source for bindings that must reach the page's view model instead
        // of the period item.
        var page = Page;

        var periodLayout = new StackLayout { Margin = new Thickness(0, 0, 0, 10) };

        var periodHeader = new PancakeView();
        periodHeader.SetValue(VisualElement.BackgroundColorProperty, GetResource("SportyDarkGrey"));

        // Hides the whole header when the game is set to a single period, since a period title
        // adds nothing then.
        var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
        {
            Binding = new Binding("BindingContext.Settings.MaxPeriods", source: page),
            Value = "1"
        };
        singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
        periodHeader.Triggers.Add(singlePeriodTrigger);

        // A disputed period turns the header red, overriding the grey background set above.
        var disputedTrigger = new DataTrigger(typeof(PancakeView))
        {
            Binding = new Binding(nameof(ScoringPeriod.IsDisputed)),
            Value = "True"
        };
        disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Red });
        periodHeader.Triggers.Add(disputedTrigger);

        var headerGrid = new Grid();

        var periodLabel = new Label
        {
            TextColor = Colors.White,
            FontSize = 10,
            FontAttributes = FontAttributes.Bold,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Padding = new Thickness(5)
        };
        // Text is assembled as spans so each part binds on its own, e.g. LongName, HomeScore 3 and
        // AwayScore 1 show as "LongName 3 - 1".
        var periodText = new FormattedString();
        var longNameSpan = new Span();
        longNameSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.LongName)));
        periodText.Spans.Add(longNameSpan);
        periodText.Spans.Add(new Span { Text = " " });
        var homeScoreSpan = new Span();
        homeScoreSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.HomeScore)));
        periodText.Spans.Add(homeScoreSpan);
        periodText.Spans.Add(new Span { Text = " - " });
        var awayScoreSpan = new Span();
        awayScoreSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.AwayScore)));
        periodText.Spans.Add(awayScoreSpan);
        periodLabel.FormattedText = periodText;
        headerGrid.Children.Add(periodLabel);

        var expandIcon = new Label();
        expandIcon.SetValue(Label.FontFamilyProperty, GetResource("FontAwesomeSolid"));
        expandIcon.Text = "\uF13A";
        expandIcon.VerticalOptions = LayoutOptions.Center;
        expandIcon.HorizontalOptions = LayoutOptions.End;
        expandIcon.Margin = new Thickness(0, 0, 10, 0);
        expandIcon.TextColor = Colors.White;
        // Swaps the icon glyph while the period is expanded, so the icon reflects the IsExpanded
        // state.
        var expandedTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(ScoringPeriod.IsExpanded)),
            Value = "True"
        };
        expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
        expandIcon.Triggers.Add(expandedTrigger);
        headerGrid.Children.Add(expandIcon);

        // A transparent 30-unit box placed in the same grid cell over the label and icon, so a tap
        // anywhere on the header toggles the period.
        var showHideArea = new BoxView { HeightRequest = 30, Color = Colors.Transparent };
        var showHideTap = new TapGestureRecognizer();
        // Binding to "." passes the period item itself to ShowHidePeriodCommand.
        showHideTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        showHideTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: page));
        showHideArea.GestureRecognizers.Add(showHideTap);
        headerGrid.Children.Add(showHideArea);

        // The Add labels are added to the grid after the tap box, so they sit above it and receive
        // their own taps.
        var addHomeLabel = new Label { Margin = new Thickness(10, 0, 0, 0) };
        // Shown only while the period is disputed, so points can be added only in that state.
        addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScoringPeriod.IsDisputed)));
        addHomeLabel.Text = "Add";
        addHomeLabel.VerticalTextAlignment = TextAlignment.Center;
        addHomeLabel.TextColor = Colors.White;
        addHomeLabel.FontAttributes = FontAttributes.Bold;
        addHomeLabel.HorizontalOptions = LayoutOptions.Start;
        var addHomeTap = new TapGestureRecognizer();
        addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: page));
        // The parameter encodes side and round, e.g. Round 2 gives "H_2" for home; the away label
        // below sends "A_2".
        addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "H_{0}"));
        addHomeLabel.GestureRecognizers.Add(addHomeTap);
        headerGrid.Children.Add(addHomeLabel);

        var addAwayLabel = new Label { Margin = new Thickness(0, 0, 30, 0) };
        addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScoringPeriod.IsDisputed)));
        addAwayLabel.Text = "Add";
        addAwayLabel.VerticalTextAlignment = TextAlignment.Center;
        addAwayLabel.TextColor = Colors.White;
        addAwayLabel.FontAttributes = FontAttributes.Bold;
        addAwayLabel.HorizontalOptions = LayoutOptions.End;
        var addAwayTap = new TapGestureRecognizer();
        addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: page));
        addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "A_{0}"));
        addAwayLabel.GestureRecognizers.Add(addAwayTap);
        headerGrid.Children.Add(addAwayLabel);

        periodHeader.Content = headerGrid;
        periodLayout.Children.Add(periodHeader);

        var scoresLayout = new StackLayout { Spacing = 30, Padding = new Thickness(0, 20, 0, 20) };
        // BindableLayout creates one row per item in Scores from the template, and rebuilds the
        // rows when the bound collection changes.
        scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ScoringPeriod.Scores)));
        BindableLayout.SetItemTemplate(scoresLayout, CreateScoreRowTemplate());
        periodLayout.Children.Add(scoresLayout);

        return periodLayout;
    }
}
