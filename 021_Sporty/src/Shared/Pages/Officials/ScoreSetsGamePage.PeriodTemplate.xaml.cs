/*
 * Builds in code the view for one scoring period, bound to a period item. The header shows
 * "LongName HomeScore - AwayScore", an expand glyph, a tap strip that toggles the period, and two
 * "Add" labels that send point requests for the home or away side. Below it, a list of the item's
 * Scores is shown only while IsExpanded holds, each row drawn by the page's
 * CreateScoreRowTemplate. Commands go to the BindingContext of the element named "Page", and
 * resources are looked up on the page first, then on the application.
 */
using Sporty.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreSetsGamePage : ContentPage
{
    /// <summary>
    /// Each call makes a new PeriodTemplate with root set to this page, so every call returns a
    /// separate element tree.
    /// </summary>
    private object LoadPeriodTemplate() => new PeriodTemplate { root = this }.LoadDataTemplate();

    private sealed partial class PeriodTemplate
    {
        /// <summary>
        /// Page used for the named-element lookup, resource lookup and the score row template; both
        /// lookup helpers check it for null.
        /// </summary>
        internal ScoreSetsGamePage root;

        internal object LoadDataTemplate()
        {
            var periodLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 10)
            };

            var header = new PancakeView();
            header.SetValue(VisualElement.BackgroundColorProperty, FindResource("SportyDarkGrey"));

            var headerGrid = new Grid();

            var scoreText = new FormattedString();
            var nameSpan = new Span();
            // Title is built from three bound spans with literal separators, for example "Set 1 6
            // - 4".
            nameSpan.SetBinding(Span.TextProperty, "LongName");
            scoreText.Spans.Add(nameSpan);
            scoreText.Spans.Add(new Span { Text = " " });
            var homeSpan = new Span();
            homeSpan.SetBinding(Span.TextProperty, "HomeScore");
            scoreText.Spans.Add(homeSpan);
            scoreText.Spans.Add(new Span { Text = " - " });
            var awaySpan = new Span();
            awaySpan.SetBinding(Span.TextProperty, "AwayScore");
            scoreText.Spans.Add(awaySpan);

            var titleLabel = new Label
            {
                TextColor = Colors.White,
                FontSize = 10,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Padding = new Thickness(5),
                FormattedText = scoreText
            };
            headerGrid.Children.Add(titleLabel);

            var expandIcon = new Label();
            expandIcon.SetValue(Label.FontFamilyProperty, FindResource("FontAwesomeSolid"));
            expandIcon.Text = "\uF13A";
            expandIcon.VerticalOptions = LayoutOptions.Center;
            expandIcon.HorizontalOptions = LayoutOptions.End;
            expandIcon.Margin = new Thickness(0, 0, 10, 0);
            expandIcon.TextColor = Colors.White;
            // While the bound IsExpanded matches "True", the setter swaps in the second glyph;
            // when it stops matching, the first glyph set above comes back.
            var expandedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsExpanded"),
                Value = "True"
            };
            expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF139" });
            expandIcon.Triggers.Add(expandedTrigger);
            headerGrid.Children.Add(expandIcon);

            // Added after the title and icon, so in the Grid it lies on top of them and takes taps
            // across the 30-unit strip.
            var toggleArea = new BoxView
            {
                HeightRequest = 30,
                Color = Colors.Transparent
            };
            var toggleTap = new TapGestureRecognizer();
            // Binding to "." passes the period item itself, so the page command knows which period
            // to show or hide.
            toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: FindPage()));
            toggleArea.GestureRecognizers.Add(toggleTap);
            headerGrid.Children.Add(toggleArea);

            var homeAddLabel = new Label
            {
                Margin = new Thickness(10, 0, 0, 0),
                Text = "Add",
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Colors.White,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start
            };
            // Both "Add" labels follow IsDisputed, so points can be added only for a disputed
            // period.
            homeAddLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
            var homeAddTap = new TapGestureRecognizer();
            homeAddTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: FindPage()));
            // The parameter is the round number with a side prefix: Round 3 gives "H_3" here and
            // "A_3" for the away label.
            homeAddTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
            homeAddLabel.GestureRecognizers.Add(homeAddTap);
            // These labels are added after the tap strip, so they sit above it and take their own
            // taps.
            headerGrid.Children.Add(homeAddLabel);

            var awayAddLabel = new Label
            {
                Margin = new Thickness(0, 0, 30, 0),
                Text = "Add",
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Colors.White,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.End
            };
            awayAddLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
            var awayAddTap = new TapGestureRecognizer();
            awayAddTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: FindPage()));
            awayAddTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
            awayAddLabel.GestureRecognizers.Add(awayAddTap);
            headerGrid.Children.Add(awayAddLabel);

            header.Content = headerGrid;
            periodLayout.Children.Add(header);

            var scoresLayout = new StackLayout
            {
                Spacing = 30,
                Padding = new Thickness(0, 20, 0, 20)
            };
            // The score rows are hidden rather than removed, so the header still shows while the
            // period is collapsed.
            scoresLayout.SetBinding(VisualElement.IsVisibleProperty, "IsExpanded");
            scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
            scoresLayout.SetValue(BindableLayout.ItemTemplateProperty, root.CreateScoreRowTemplate());
            periodLayout.Children.Add(scoresLayout);

            return periodLayout;
        }

        private object FindPage()
        {
            // Gives null when root is null or no element is named "Page".
            return root?.FindByName("Page");
        }

        /// <summary>
        /// Page resources take precedence over application resources with the same key; null comes
        /// back when neither has the key.
        /// </summary>
        private object FindResource(string key)
        {
            if (root != null && root.Resources.TryGetValue(key, out var pageValue))
            {
                return pageValue;
            }

            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var appValue))
            {
                return appValue;
            }

            return null;
        }
    }
}
