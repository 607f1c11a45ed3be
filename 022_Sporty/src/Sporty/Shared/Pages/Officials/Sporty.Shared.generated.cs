/*
 * Builds, in code, the view for one scoring period of a football game: a coloured header with the
 * period name and score, tap targets for showing or hiding the period and for adding a point to
 * either side, and a stacked list of that period's scores. Bindings on the period item read
 * LongName, HomeScore, AwayScore, IsDisputed, Round and Scores, while page-level settings and
 * commands are reached through root's BindingContext. The score rows come from a nested template
 * whose loader receives the inherited parent values, extended by three entries, together with the
 * same root.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreFootballGamePage : ContentPage, Sporty.Shared.Interfaces.IPage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            /// <summary>
            /// Each call builds a fresh view tree, so no element is shared between the periods the
            /// template is applied to.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var periodLayout = new StackLayout
                {
                    Margin = new Thickness(0, 0, 0, 10)
                };

                var header = new PancakeView
                {
                    BackgroundColor = (Color)Application.Current.Resources["SportyDarkGrey"]
                };

                // The header is hidden while the page setting MaxPeriods matches the trigger value
                // of 1.
                var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("BindingContext.Settings.MaxPeriods", source: root),
                    Value = "1"
                };
                singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                header.Triggers.Add(singlePeriodTrigger);

                // A disputed period turns the header red, overriding the dark grey resource set
                // above; when IsDisputed no longer matches, the trigger's setter is undone and the
                // grey returns.
                var disputedTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("IsDisputed"),
                    Value = "True"
                };
                disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
                header.Triggers.Add(disputedTrigger);

                var periodLabel = new Label
                {
                    TextColor = Color.White,
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(5)
                };

                // The spans compose text from three bindings, so a LongName of X with scores 2 and
                // 1 shows as "X 2 - 1".
                var periodText = new FormattedString();
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, "LongName");
                periodText.Spans.Add(nameSpan);
                periodText.Spans.Add(new Span { Text = " " });
                var homeScoreSpan = new Span();
                homeScoreSpan.SetBinding(Span.TextProperty, "HomeScore");
                periodText.Spans.Add(homeScoreSpan);
                periodText.Spans.Add(new Span { Text = " - " });
                var awayScoreSpan = new Span();
                awayScoreSpan.SetBinding(Span.TextProperty, "AwayScore");
                periodText.Spans.Add(awayScoreSpan);
                periodLabel.FormattedText = periodText;

                var grid = new Grid();
                grid.Children.Add(periodLabel);

                // The box is added to the grid after the label, so it shares the label's cell and
                // is layered above it to receive taps; its command parameter is the period item
                // itself, which tells the page command which period to show or hide.
                var toggleArea = new BoxView
                {
                    HeightRequest = 30
                };
                var toggleTap = new TapGestureRecognizer();
                toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: root));
                toggleArea.GestureRecognizers.Add(toggleTap);
                grid.Children.Add(toggleArea);

                var addHomeLabel = new Label
                {
                    Margin = new Thickness(10, 0, 0, 0),
                    Text = "Add",
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.White,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.Start
                };
                // Both Add labels are shown only while the period is disputed, the same flag that
                // turns the header red.
                addHomeLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
                var addHomeTap = new TapGestureRecognizer();
                addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
                // The round is prefixed with H_ for the home side, so a Round of 2 sends "H_2";
                // the away label below sends "A_2" to the same command.
                addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
                addHomeLabel.GestureRecognizers.Add(addHomeTap);
                grid.Children.Add(addHomeLabel);

                var addAwayLabel = new Label
                {
                    Margin = new Thickness(0, 0, 30, 0),
                    Text = "Add",
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.White,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.End
                };
                addAwayLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
                var addAwayTap = new TapGestureRecognizer();
                addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
                addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
                addAwayLabel.GestureRecognizers.Add(addAwayTap);
                grid.Children.Add(addAwayLabel);

                header.Content = grid;
                periodLayout.Children.Add(header);

                var scoresLayout = new StackLayout
                {
                    Spacing = 30,
                    Padding = new Thickness(0, 20, 0, 20)
                };
                // The layout repeats the item template once for each element of the period's
                // Scores collection.
                scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");

                var scoreTemplate = new DataTemplate();
                // The new parent values put the score template, its layout and this period layout
                // at indexes 0 to 2, with the inherited values shifted to index 3 onward; two
                // inherited values give an array of five.
                var scoreParents = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, scoreParents, 3, parentValues.Length);
                scoreParents[0] = scoreTemplate;
                scoreParents[1] = scoresLayout;
                scoreParents[2] = periodLayout;
                // The loader gets the extended parent values and the same root, and its
                // LoadDataTemplate becomes the factory the score template calls for each row.
                var scoreLoader = new lv
                {
                    parentValues = scoreParents,
                    root = root
                };
                ((IDataTemplate)scoreTemplate).LoadTemplate = new Func<object>(scoreLoader.LoadDataTemplate);
                // Each score row in the list is produced by the loader wired into scoreTemplate
                // above.
                BindableLayout.SetItemTemplate(scoresLayout, scoreTemplate);

                periodLayout.Children.Add(scoresLayout);
                // The returned layout holds the header first and the score list below it.
                return periodLayout;
            }
        }
    }
}
