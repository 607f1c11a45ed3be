/*
 * Builds, in code, the view for one scoring period of a rugby league game. It shows a header with
 * the period name and the home and away scores, and beneath it a list of score rows. The view
 * expects a ScoringPeriod as its binding context. Settings and commands are reached through the
 * page's own BindingContext, using bindings whose source is the page. Tapping the header sends the
 * period to ShowHidePeriodCommand, and IsExpanded then controls the icon glyph and whether the
 * rows show. The Add labels appear only for disputed periods and call AddNewPointCommand with a
 * side-prefixed round string.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{

    private View CreateScoringPeriodView()
    {
        // Looks in the page's resources first and then the application's, so a page-level key
        // hides an application-level one; returns null when neither holds the key.
        object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        var periodLayout = new StackLayout
        {
            Margin = new Thickness(0, 0, 0, 10)
        };

        var header = new PancakeView();
        // This resource colour is the default; the disputed trigger below overrides it and it
        // comes back when that trigger stops applying.
        header.SetValue(VisualElement.BackgroundColorProperty, FindResource("SportyDarkGrey"));

        // Binds through the page rather than the period, so it reads the game settings; when
        // MaxPeriods matches "1" the whole header, including the toggle and Add labels, is hidden.
        var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
        {
            Binding = new Binding("BindingContext.Settings.MaxPeriods", source: this),
            Value = "1"
        };
        singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
        header.Triggers.Add(singlePeriodTrigger);

        // A disputed period gets a red header.
        var disputedTrigger = new DataTrigger(typeof(PancakeView))
        {
            Binding = new Binding(nameof(ScoringPeriod.IsDisputed)),
            Value = "True"
        };
        disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Red });
        header.Triggers.Add(disputedTrigger);

        var headerGrid = new Grid();

        var nameSpan = new Span();
        nameSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.LongName)));
        var homeScoreSpan = new Span();
        homeScoreSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.HomeScore)));
        var awayScoreSpan = new Span();
        awayScoreSpan.SetBinding(Span.TextProperty, new Binding(nameof(ScoringPeriod.AwayScore)));

        // With HomeScore 12 and AwayScore 6 the label reads the period's LongName followed by " 12
        // - 6", and each span updates on its own as the period changes.
        var formattedText = new FormattedString();
        formattedText.Spans.Add(nameSpan);
        formattedText.Spans.Add(new Span { Text = " " });
        formattedText.Spans.Add(homeScoreSpan);
        formattedText.Spans.Add(new Span { Text = " - " });
        formattedText.Spans.Add(awayScoreSpan);

        var titleLabel = new Label
        {
            TextColor = Colors.White,
            FontSize = 10,
            FontAttributes = FontAttributes.Bold,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Padding = new Thickness(5),
            FormattedText = formattedText
        };
        // No rows or columns are set, so every header child shares one cell and later children are
        // layered over earlier ones.
        headerGrid.Children.Add(titleLabel);

        var expandIcon = new Label
        {
            Text = "\uF13A",
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            Margin = new Thickness(0, 0, 10, 0),
            TextColor = Colors.White
        };
        expandIcon.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
        // While IsExpanded is true the icon shows the second glyph; otherwise it falls back to the
        // glyph set above.
        var expandedTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(nameof(ScoringPeriod.IsExpanded)),
            Value = "True"
        };
        expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
        expandIcon.Triggers.Add(expandedTrigger);
        headerGrid.Children.Add(expandIcon);

        // Added after the title and icon, this transparent box lies over them and takes taps
        // across the header width; the Add labels are added later and sit above it.
        var toggleArea = new BoxView
        {
            HeightRequest = 30,
            Color = Colors.Transparent
        };
        var toggleTap = new TapGestureRecognizer();
        // "." passes the ScoringPeriod itself, so the command knows which period to show or hide.
        toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: this));
        toggleArea.GestureRecognizers.Add(toggleTap);
        headerGrid.Children.Add(toggleArea);

        var addHomeLabel = new Label
        {
            Margin = new Thickness(10, 0, 0, 0),
            Text = "Add",
            VerticalTextAlignment = TextAlignment.Center,
            TextColor = Colors.White,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start
        };
        // Add is offered only while the period is disputed.
        addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScoringPeriod.IsDisputed)));
        var addHomeTap = new TapGestureRecognizer();
        addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
        // For Round 3 the parameter is "H_3", and the away label sends "A_3"; the prefix tells the
        // shared command which side the point is for.
        addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "H_{0}"));
        addHomeLabel.GestureRecognizers.Add(addHomeTap);
        headerGrid.Children.Add(addHomeLabel);

        var addAwayLabel = new Label
        {
            Margin = new Thickness(0, 0, 30, 0),
            Text = "Add",
            VerticalTextAlignment = TextAlignment.Center,
            TextColor = Colors.White,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.End
        };
        addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScoringPeriod.IsDisputed)));
        var addAwayTap = new TapGestureRecognizer();
        addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
        addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "A_{0}"));
        addAwayLabel.GestureRecognizers.Add(addAwayTap);
        headerGrid.Children.Add(addAwayLabel);

        header.Content = headerGrid;
        periodLayout.Children.Add(header);

        var scoresLayout = new StackLayout
        {
            Spacing = 30,
            Padding = new Thickness(0, 20, 0, 20)
        };
        // Rows show only while the period is expanded, one per entry in Scores.
        scoresLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ScoringPeriod.IsExpanded)));
        scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(ScoringPeriod.Scores)));
        // Each row is built by ScoreRowTemplate, which is given the page in parentValues.
        BindableLayout.SetItemTemplate(scoresLayout, new DataTemplate(new ScoringPeriodTemplate.ScoreRowTemplate { parentValues = new object[] { this } }.LoadDataTemplate));
        periodLayout.Children.Add(scoresLayout);

        return periodLayout;
    }
}
