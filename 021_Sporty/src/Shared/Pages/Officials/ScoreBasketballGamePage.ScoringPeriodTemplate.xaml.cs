/*
 * Builds the data template for one scoring period of the basketball scoring page: a header showing
 * the period name and home–away score, an expand/collapse toggle and, for disputed periods, an
 * "Add" link for each side, followed by the period's score rows from CreateScoreRowTemplate. Each
 * templated item binds to a ScoringPeriod, while the commands and the period limit are read from
 * the page's own binding context. Tapping the header passes the period to ShowHidePeriodCommand,
 * and tapping an Add link passes a side-prefixed round string to AddNewPointCommand.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage : ContentPage
{
	#region Constructors

    #endregion

    #region Private Methods

    /// <summary>
    /// Builds the template that shows one scoring period with its header and score rows.
    /// </summary>
    private DataTemplate CreateScoringPeriodTemplate()
    {
        // The factory runs once for each period item, so every item gets its own controls,
        // triggers and gesture recognizers rather than sharing instances.
        return new DataTemplate(() =>
        {
            var periodLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 10)
            };

            var header = new PancakeView();
            // The default dark-grey background is set directly so that the disputed trigger below
            // can override it and restore it when the period stops being disputed.
            header.SetValue(VisualElement.BackgroundColorProperty, FindResource("SportyDarkGrey"));

            // Binding with the page as its source reaches the view model's settings, because the
            // item's own context is the ScoringPeriod; the header is hidden when the bound value
            // matches "1", so a single-period game shows only the score rows.
            var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("BindingContext.Settings.MaxPeriods", source: this),
                Value = "1"
            };
            singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            header.Triggers.Add(singlePeriodTrigger);

            // This binding has no source, so it reads the ScoringPeriod itself and turns the
            // header red while IsDisputed is true.
            var disputedTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding(nameof(ScoringPeriod.IsDisputed)),
                Value = "True"
            };
            disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Red });
            header.Triggers.Add(disputedTrigger);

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

            // The label text is assembled from spans, so the name and scores update on their own
            // as the bound properties change; for example a period named "Q1" with scores 12 and 9
            // reads "Q1 12 - 9".
            var periodText = new FormattedString();

            var longNameSpan = new Span();
            longNameSpan.SetBinding(Span.TextProperty, nameof(ScoringPeriod.LongName));
            periodText.Spans.Add(longNameSpan);

            periodText.Spans.Add(new Span { Text = " " });

            var homeScoreSpan = new Span();
            homeScoreSpan.SetBinding(Span.TextProperty, nameof(ScoringPeriod.HomeScore));
            periodText.Spans.Add(homeScoreSpan);

            periodText.Spans.Add(new Span { Text = " - " });

            var awayScoreSpan = new Span();
            awayScoreSpan.SetBinding(Span.TextProperty, nameof(ScoringPeriod.AwayScore));
            periodText.Spans.Add(awayScoreSpan);

            periodLabel.FormattedText = periodText;
            headerGrid.Children.Add(periodLabel);

            var expanderLabel = new Label();
            expanderLabel.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
            expanderLabel.Text = "\uF13A";
            expanderLabel.VerticalOptions = LayoutOptions.Center;
            expanderLabel.HorizontalOptions = LayoutOptions.End;
            expanderLabel.Margin = new Thickness(0, 0, 10, 0);
            expanderLabel.TextColor = Colors.White;

            var expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(nameof(ScoringPeriod.IsExpanded)),
                Value = "True"
            };
            // The expander glyph is swapped for a second glyph while the period is expanded and
            // reverts when it collapses.
            expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
            expanderLabel.Triggers.Add(expandedTrigger);
            headerGrid.Children.Add(expanderLabel);

            // All header children share the grid's single cell, so they overlap and are placed
            // only by their alignment options; this transparent box spans the header to catch taps
            // anywhere on it.
            var toggleArea = new BoxView
            {
                HeightRequest = 30,
                Color = Colors.Transparent
            };
            var toggleTap = new TapGestureRecognizer();
            // The "." binding makes the ScoringPeriod itself the command parameter, so
            // ShowHidePeriodCommand knows which period to toggle.
            toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: this));
            toggleArea.GestureRecognizers.Add(toggleTap);
            // The Add labels are added after this box, so they are drawn on top of it and receive
            // their own taps instead of toggling the period.
            headerGrid.Children.Add(toggleArea);

            var addHomeLabel = new Label
            {
                Margin = new Thickness(10, 0, 0, 0)
            };
            // Both Add links are visible only for disputed periods.
            addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ScoringPeriod.IsDisputed));
            addHomeLabel.Text = "Add";
            addHomeLabel.VerticalTextAlignment = TextAlignment.Center;
            addHomeLabel.TextColor = Colors.White;
            addHomeLabel.FontAttributes = FontAttributes.Bold;
            addHomeLabel.HorizontalOptions = LayoutOptions.Start;
            var addHomeTap = new TapGestureRecognizer();
            addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
            // The string format tags the round with the side, so round 2 yields "H_2" here and
            // "A_2" for the away link; AddNewPointCommand receives only this string.
            addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "H_{0}"));
            addHomeLabel.GestureRecognizers.Add(addHomeTap);
            headerGrid.Children.Add(addHomeLabel);

            var addAwayLabel = new Label
            {
                Margin = new Thickness(0, 0, 30, 0)
            };
            addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ScoringPeriod.IsDisputed));
            addAwayLabel.Text = "Add";
            addAwayLabel.VerticalTextAlignment = TextAlignment.Center;
            addAwayLabel.TextColor = Colors.White;
            addAwayLabel.FontAttributes = FontAttributes.Bold;
            addAwayLabel.HorizontalOptions = LayoutOptions.End;
            var addAwayTap = new TapGestureRecognizer();
            addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: this));
            addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(ScoringPeriod.Round), stringFormat: "A_{0}"));
            addAwayLabel.GestureRecognizers.Add(addAwayTap);
            headerGrid.Children.Add(addAwayLabel);

            header.Content = headerGrid;
            periodLayout.Children.Add(header);

            var scoresLayout = new StackLayout();
            // The score rows are shown only while the period is expanded, and they are rebuilt
            // from the period's Scores collection using the row template.
            scoresLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ScoringPeriod.IsExpanded));
            scoresLayout.Spacing = 30;
            scoresLayout.Padding = new Thickness(0, 20, 0, 20);
            scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ScoringPeriod.Scores));
            BindableLayout.SetItemTemplate(scoresLayout, CreateScoreRowTemplate());
            periodLayout.Children.Add(scoresLayout);

            return periodLayout;
        });
    }

    #endregion
}
