/*
 * Builds in code the view for one scoring period of a netball game and returns it as a
 * DataTemplate's content. The view is a rounded card showing the period's name and home and away
 * scores, an expand icon, a tap strip and two Add labels, followed by a list of the period's
 * scores. Per-period values (IsDisputed, IsExpanded, Scores, Round) bind to the item itself.
 * Commands and settings bind through the root page's BindingContext. Each score row is built by a
 * nested template whose loader is an mf instance.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreNetballGamePage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            internal object LoadDataTemplate()
            {
                var layout = new StackLayout
                {
                    Padding = new Thickness(5, 0, 5, 15)
                };

                var roundCard = new PancakeView
                {
                    BackgroundColor = Color.DarkGray,
                    CornerRadius = new CornerRadius(15)
                };

                // Hides the whole card when the page's Settings.MaxPeriods matches "1".
                var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("BindingContext.Settings.MaxPeriods", source: root),
                    Value = "1"
                };
                singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                roundCard.Triggers.Add(singlePeriodTrigger);

                // A disputed period turns the card red instead of dark grey.
                var disputedTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("IsDisputed"),
                    Value = "True"
                };
                disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
                roundCard.Triggers.Add(disputedTrigger);

                var cardGrid = new Grid();

                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, "LongName");
                var homeScoreSpan = new Span();
                homeScoreSpan.SetBinding(Span.TextProperty, "HomeScore");
                var awayScoreSpan = new Span();
                awayScoreSpan.SetBinding(Span.TextProperty, "AwayScore");

                // With LongName "Quarter 2", HomeScore 12 and AwayScore 10, the label reads
                // "Quarter 2 12 - 10".
                var scoreText = new FormattedString();
                scoreText.Spans.Add(nameSpan);
                scoreText.Spans.Add(new Span { Text = " " });
                scoreText.Spans.Add(homeScoreSpan);
                scoreText.Spans.Add(new Span { Text = " - " });
                scoreText.Spans.Add(awayScoreSpan);

                var scoreLabel = new Label
                {
                    TextColor = Color.White,
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(10),
                    FormattedText = scoreText
                };
                cardGrid.Children.Add(scoreLabel);

                // Looks in the page's own resources first and falls back to the application-wide
                // dictionary.
                object fontFamily;
                if (!root.Resources.TryGetValue("FontAwesomeSolid", out fontFamily))
                    fontFamily = Application.Current.Resources["FontAwesomeSolid"];

                var expandIcon = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 0, 15, 0),
                    FontSize = 10,
                    FontFamily = (string)fontFamily,
                    TextColor = Color.White,
                    Text = "\uF078"
                };
                // While IsExpanded is true, the icon text is swapped for the other glyph.
                var expandedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded"),
                    Value = "True"
                };
                expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF077" });
                expandIcon.Triggers.Add(expandedTrigger);
                cardGrid.Children.Add(expandIcon);

                // Every child shares the grid's single cell. This strip is added after the score
                // label and icon, so it sits above them, and before the Add labels, so they stay
                // above it.
                var tapArea = new BoxView
                {
                    HeightRequest = 30
                };
                var showHideTap = new TapGestureRecognizer();
                // The "." path makes the tapped period item itself the command parameter, so the
                // page command knows which period to show or hide.
                showHideTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                showHideTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: root));
                tapArea.GestureRecognizers.Add(showHideTap);
                cardGrid.Children.Add(tapArea);

                // Builds one Add label. The home and away labels differ only in margin, alignment
                // and the parameter format.
                Label CreateAddLabel(Thickness margin, LayoutOptions horizontalOptions, string parameterFormat)
                {
                    var addLabel = new Label
                    {
                        Margin = margin,
                        Text = "Add",
                        VerticalTextAlignment = TextAlignment.Center,
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold,
                        HorizontalOptions = horizontalOptions
                    };
                    // Add labels appear only while the period is disputed.
                    addLabel.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");

                    var addTap = new TapGestureRecognizer();
                    addTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
                    // The period's Round is formatted into the parameter. For example, Round 3
                    // gives "H_3" from the home label and "A_3" from the away label.
                    addTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: parameterFormat));
                    addLabel.GestureRecognizers.Add(addTap);
                    return addLabel;
                }

                cardGrid.Children.Add(CreateAddLabel(new Thickness(10, 0, 0, 0), LayoutOptions.Start, "H_{0}"));
                cardGrid.Children.Add(CreateAddLabel(new Thickness(0, 0, 30, 0), LayoutOptions.End, "A_{0}"));

                roundCard.Content = cardGrid;
                layout.Children.Add(roundCard);

                var scoresLayout = new StackLayout
                {
                    Spacing = 15,
                    Padding = new Thickness(0)
                };
                // One child view is generated per entry in the period's Scores collection.
                scoresLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
                // Score rows show only while the period is expanded, matching the icon trigger.
                scoresLayout.SetBinding(VisualElement.IsVisibleProperty, "IsExpanded");

                var periodTemplate = new DataTemplate();
                // The nested loader gets this template, the scores layout and the outer layout
                // placed ahead of this template's own parentValues, and it shares the same root.
                // Its LoadDataTemplate is then used as the template's loader.
                var periodTemplateLoader = new mf
                {
                    parentValues = new object[] { periodTemplate, scoresLayout, layout }.Concat(parentValues).ToArray(),
                    root = root
                };
                ((IDataTemplate)periodTemplate).LoadTemplate = periodTemplateLoader.LoadDataTemplate;
                BindableLayout.SetItemTemplate(scoresLayout, periodTemplate);
                layout.Children.Add(scoresLayout);

                // Returned as object because a DataTemplate's loader produces the item's root
                // view.
                return layout;
            }
        }
    }
}
