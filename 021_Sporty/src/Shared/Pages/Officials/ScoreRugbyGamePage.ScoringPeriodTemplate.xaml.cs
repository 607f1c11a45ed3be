/*
 * Builds in code the view for one scoring period of the rugby scoring page: a header showing the
 * period name and both scores, and a list of score rows below it that can be shown or hidden.
 * Bindings without a source read the period item that is the template's binding context, such as
 * LongName, Round, IsDisputed, IsExpanded and Scores. Commands and the MaxPeriods setting are read
 * from the owning page's BindingContext through root. root must be set before LoadDataTemplate
 * runs, because the bindings, the resource lookups and the score row template all go through it.
 */
namespace Sporty.Shared.Pages.Officials;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;

public partial class ScoreRugbyGamePage : ContentPage
{
    private sealed partial class ScoringPeriodTemplate
    {
        /// <summary>
        /// Owning page, used as the source of page-level bindings, as the first place to look up
        /// resources, and as the provider of the score row template.
        /// </summary>
        internal ScoreRugbyGamePage root;

        /// <summary>
        /// Each call builds a new tree of controls, so each period gets its own header and score
        /// list.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var periodLayout = new StackLayout();
            periodLayout.Margin = new Thickness(0, 0, 0, 10);

            var header = new PancakeView();
            // If neither the page nor the application defines the key, FindResource returns null
            // and null is set here.
            header.SetValue(VisualElement.BackgroundColorProperty, FindResource("SportyDarkGrey"));

            // Hides the whole header when the page's MaxPeriods setting matches "1", leaving only
            // the score rows visible.
            var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("BindingContext.Settings.MaxPeriods", source: root),
                Value = "1"
            };
            singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            header.Triggers.Add(singlePeriodTrigger);

            // While the period is disputed, this trigger sets a red background in place of the
            // resource colour.
            var disputedTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("IsDisputed"),
                Value = "True"
            };
            disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Red });
            header.Triggers.Add(disputedTrigger);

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
            // With LongName "First Half", HomeScore 12 and AwayScore 7, the label reads "First
            // Half 12 - 7".
            var title = new FormattedString();
            var nameSpan = new Span();
            nameSpan.SetBinding(Span.TextProperty, new Binding("LongName"));
            title.Spans.Add(nameSpan);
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
            expandIcon.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
            // The trigger below swaps this glyph for another one while IsExpanded is true, so the
            // icon follows the expanded state.
            expandIcon.Text = "\uF13A";
            expandIcon.VerticalOptions = LayoutOptions.Center;
            expandIcon.HorizontalOptions = LayoutOptions.End;
            expandIcon.Margin = new Thickness(0, 0, 10, 0);
            expandIcon.TextColor = Colors.White;
            var expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
            expandIcon.Triggers.Add(expandedTrigger);
            headerGrid.Children.Add(expandIcon);

            // The grid has no row or column definitions, so every child shares one cell and
            // overlaps. This transparent box is added after the title and icon, so taps on them
            // reach the toggle, while the Add labels added later sit above it and receive their
            // own taps.
            var toggleArea = new BoxView { HeightRequest = 30, Color = Colors.Transparent };
            var toggleTap = new TapGestureRecognizer();
            // Passing "." hands the period item itself to ShowHidePeriodCommand.
            toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: root));
            toggleArea.GestureRecognizers.Add(toggleTap);
            headerGrid.Children.Add(toggleArea);

            var addHomeLabel = new Label { Margin = new Thickness(10, 0, 0, 0) };
            // Both Add labels are visible only while IsDisputed is true.
            addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
            addHomeLabel.Text = "Add";
            addHomeLabel.VerticalTextAlignment = TextAlignment.Center;
            addHomeLabel.TextColor = Colors.White;
            addHomeLabel.FontAttributes = FontAttributes.Bold;
            addHomeLabel.HorizontalOptions = LayoutOptions.Start;
            var addHomeTap = new TapGestureRecognizer();
            addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
            // The parameter tells the shared AddNewPointCommand which side and period to use:
            // Round 2 gives "H_2" here and "A_2" for the away label.
            addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
            addHomeLabel.GestureRecognizers.Add(addHomeTap);
            headerGrid.Children.Add(addHomeLabel);

            // The 30-unit right margin keeps this label to the left of the expand icon, which sits
            // at the end of the same cell.
            var addAwayLabel = new Label { Margin = new Thickness(0, 0, 30, 0) };
            addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
            addAwayLabel.Text = "Add";
            addAwayLabel.VerticalTextAlignment = TextAlignment.Center;
            addAwayLabel.TextColor = Colors.White;
            addAwayLabel.FontAttributes = FontAttributes.Bold;
            addAwayLabel.HorizontalOptions = LayoutOptions.End;
            var addAwayTap = new TapGestureRecognizer();
            addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
            addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
            addAwayLabel.GestureRecognizers.Add(addAwayTap);
            headerGrid.Children.Add(addAwayLabel);

            header.Content = headerGrid;
            periodLayout.Children.Add(header);

            var scoresLayout = new StackLayout();
            // Score rows are hidden while IsExpanded is false. The rows come from the period's
            // Scores collection.
            scoresLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExpanded"));
            scoresLayout.Spacing = 30;
            scoresLayout.Padding = new Thickness(0, 20, 0, 20);
            scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Scores"));

            // Each score row is built by the page's score row template.
            BindableLayout.SetItemTemplate(scoresLayout, new DataTemplate(root.LoadScoreRowTemplate));
            periodLayout.Children.Add(scoresLayout);

            return periodLayout;
        }

        /// <summary>
        /// Looks in the page's own resources first, then in the application's resources, and
        /// returns null if neither has the key or no application exists.
        /// </summary>
        private object FindResource(string key)
        {
            if (root is VisualElement page && page.Resources.TryGetValue(key, out var pageValue))
                return pageValue;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue;
            return null;
        }
    }
}
