/*
 * Builds in code the view for one scoring period. The period item supplies LongName, HomeScore,
 * AwayScore, IsDisputed, IsExpanded, Round and Scores, and page-level bindings reach the page's
 * settings and commands through the element named "Page". A tappable header shows the name and
 * score, and a score list sits below it, drawn by a nested template that receives an extended
 * parent chain.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyGamePage : ContentPage, global::Sporty.Shared.Interfaces.IPage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            internal object LoadDataTemplate()
            {
                var periodStack = new StackLayout();
                // Gives each realized period its own name scope, so names inside one item cannot
                // clash with those of sibling items.
                NameScope.SetNameScope(periodStack, new NameScope());
                periodStack.Padding = new Thickness(5, 0, 5, 15);

                // Bindings below that use source: page read the page's BindingContext, while the
                // other bindings resolve against the period item.
                var page = root.FindByName<object>("Page");

                var scorePanel = new PancakeView();
                scorePanel.BackgroundColor = Color.DarkGray;
                scorePanel.CornerRadius = new CornerRadius(15);

                // Hides the header panel when the page's MaxPeriods setting equals 1, and leaves
                // the score list below unaffected.
                var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("BindingContext.Settings.MaxPeriods", source: page),
                    Value = "1"
                };
                singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                scorePanel.Triggers.Add(singlePeriodTrigger);

                // Turns the header red while the period is disputed; the two Add labels become
                // visible under the same condition.
                var disputedTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("IsDisputed"),
                    Value = "True"
                };
                disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
                scorePanel.Triggers.Add(disputedTrigger);

                // No rows or columns are defined, so every child shares one cell and is placed
                // only by its alignment and margins, with later children drawn above earlier ones.
                var scoreGrid = new Grid();

                var namePanel = new Label();
                namePanel.TextColor = Color.White;
                namePanel.FontSize = 10;
                namePanel.FontAttributes = FontAttributes.Bold;
                namePanel.HorizontalTextAlignment = TextAlignment.Center;
                namePanel.Padding = new Thickness(10);

                // With HomeScore 7 and AwayScore 3, the label reads the LongName value followed by
                // " 7 - 3".
                var formattedText = new FormattedString();
                var nameEntry = new Span();
                nameEntry.SetBinding(Span.TextProperty, new Binding("LongName"));
                formattedText.Spans.Add(nameEntry);
                var space = new Span { Text = " " };
                formattedText.Spans.Add(space);
                var point = new Span();
                point.SetBinding(Span.TextProperty, new Binding("HomeScore"));
                formattedText.Spans.Add(point);
                var pointDivider = new Span { Text = " - " };
                formattedText.Spans.Add(pointDivider);
                var point2 = new Span();
                point2.SetBinding(Span.TextProperty, new Binding("AwayScore"));
                formattedText.Spans.Add(point2);
                namePanel.FormattedText = formattedText;
                scoreGrid.Children.Add(namePanel);

                var scoreIcon = new Label();
                scoreIcon.HorizontalOptions = LayoutOptions.End;
                scoreIcon.VerticalTextAlignment = TextAlignment.Center;
                scoreIcon.Margin = new Thickness(0, 0, 15, 0);
                scoreIcon.FontSize = 10;
                object fontFamily;
                // Looks in root's resources first and falls back to the application resources,
                // whose indexer throws if the key is absent there too.
                if (!root.Resources.TryGetValue("FontAwesomeSolid", out fontFamily))
                    fontFamily = Application.Current.Resources["FontAwesomeSolid"];
                scoreIcon.FontFamily = (string)fontFamily;
                scoreIcon.TextColor = Color.White;
                scoreIcon.Text = "\uF078";

                // Switches the glyph while IsExpanded is true, so the icon follows the visibility
                // of the score list.
                var expandedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded"),
                    Value = "True"
                };
                expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF077" });
                scoreIcon.Triggers.Add(expandedTrigger);
                scoreGrid.Children.Add(scoreIcon);

                // Uncoloured 30-unit strip laid over the name label; only its tap gesture matters.
                var tapArrow = new BoxView();
                tapArrow.HeightRequest = 30;
                var tapArrowGesture = new TapGestureRecognizer();
                // Passes the period item itself, so the page command knows which period to show or
                // hide.
                tapArrowGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                tapArrowGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: page));
                tapArrow.GestureRecognizers.Add(tapArrowGesture);
                scoreGrid.Children.Add(tapArrow);

                var homePanel = new Label();
                homePanel.Margin = new Thickness(10, 0, 0, 0);
                homePanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
                homePanel.Text = "Add";
                homePanel.VerticalTextAlignment = TextAlignment.Center;
                homePanel.TextColor = Color.White;
                homePanel.FontAttributes = FontAttributes.Bold;
                homePanel.HorizontalOptions = LayoutOptions.Start;
                var homeTap = new TapGestureRecognizer();
                homeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: page));
                // In round 2, a home tap sends "H_2" and an away tap sends "A_2" to the same
                // AddNewPointCommand.
                homeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
                homePanel.GestureRecognizers.Add(homeTap);
                scoreGrid.Children.Add(homePanel);

                var awayPanel = new Label();
                awayPanel.Margin = new Thickness(0, 0, 30, 0);
                awayPanel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
                awayPanel.Text = "Add";
                awayPanel.VerticalTextAlignment = TextAlignment.Center;
                awayPanel.TextColor = Color.White;
                awayPanel.FontAttributes = FontAttributes.Bold;
                awayPanel.HorizontalOptions = LayoutOptions.End;
                var awayTap = new TapGestureRecognizer();
                awayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: page));
                awayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
                awayPanel.GestureRecognizers.Add(awayTap);
                scoreGrid.Children.Add(awayPanel);

                scorePanel.Content = scoreGrid;
                periodStack.Children.Add(scorePanel);

                var scoreList = new StackLayout();
                scoreList.Spacing = 15;
                scoreList.Padding = new Thickness(0, 0, 0, 0);
                scoreList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Scores"));
                // The list's items come from Scores, and the list is shown only while the period
                // is expanded.
                scoreList.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExpanded"));

                var periodStackHeader = new DataTemplate();
                // The three newest ancestors go first and the inherited entries follow; with two
                // existing parents the array has five slots: 0 to 2 hold the header template,
                // scoreList and periodStack, and 3 to 4 hold the copied values.
                var templateParents = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, templateParents, 3, parentValues.Length);
                templateParents[0] = periodStackHeader;
                templateParents[1] = scoreList;
                templateParents[2] = periodStack;
                var templateLoader = new mm();
                templateLoader.parentValues = templateParents;
                templateLoader.root = root;
                ((IDataTemplate)periodStackHeader).LoadTemplate = new Func<object>(templateLoader.LoadDataTemplate);
                scoreList.SetValue(BindableLayout.ItemTemplateProperty, periodStackHeader);
                periodStack.Children.Add(scoreList);

                // The caller gets the padded stack, with the header panel above the score list.
                return periodStack;
            }
        }
    }
}
