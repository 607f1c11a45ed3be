/*
 * Builds, in code, the item view for one period of a rugby league game: a rounded header showing
 * the period's name with its home and away scores, and a collapsible list of that period's scores
 * beneath it. Bindings without a source read the period item itself, while command and setting
 * bindings go through root's BindingContext, so root must be set before LoadDataTemplate runs.
 * Tapping the header sends the period item to ShowHidePeriodCommand, and tapping either Add label
 * sends a side-prefixed round string to AddNewPointCommand. Each score row comes from a
 * ScoreTemplate that shares the same root.
 */
using GarmeRen.Officials.PriteDex;
using GarmeRen.StatModels;
using Sporty.Shared.Pages.Base;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyLeagueGamePage : ContentPage, Interfaces.IPage
    {
        private sealed partial class PeriodTemplate
        {
            /// <summary>
            /// Returns a new view tree on each call; it is used as a DataTemplate factory, so every
            /// period item gets its own controls and bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var container = new StackLayout { Padding = new Thickness(5, 0, 5, 15) };

                var header = new PancakeView
                {
                    BackgroundColor = Color.DarkGray,
                    CornerRadius = new CornerRadius(15)
                };

                // Hides the whole header, including its toggle and Add controls, when the game's
                // MaxPeriods setting equals 1, so a single-period game shows only its score list.
                var singlePeriodTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("BindingContext.Settings.MaxPeriods", source: root),
                    Value = "1"
                };
                singlePeriodTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
                header.Triggers.Add(singlePeriodTrigger);

                // A disputed period turns the header red; the Add labels below are visible in that
                // same state.
                var disputedTrigger = new DataTrigger(typeof(PancakeView))
                {
                    Binding = new Binding("IsDisputed"),
                    Value = "True"
                };
                disputedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Red });
                header.Triggers.Add(disputedTrigger);

                // No child is given a row or column, so all of them share one cell and overlap;
                // children added later sit on top and receive taps first.
                var grid = new Grid();

                var title = new Label
                {
                    TextColor = Color.White,
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    Padding = new Thickness(10)
                };
                // The title reads as name, space, home score, dash, away score, so a period with
                // HomeScore 6 and AwayScore 4 shows its name followed by "6 - 4".
                var titleText = new FormattedString();
                var nameSpan = new Span();
                nameSpan.SetBinding(Span.TextProperty, "LongName");
                titleText.Spans.Add(nameSpan);
                titleText.Spans.Add(new Span { Text = " " });
                var homeScoreSpan = new Span();
                homeScoreSpan.SetBinding(Span.TextProperty, "HomeScore");
                titleText.Spans.Add(homeScoreSpan);
                titleText.Spans.Add(new Span { Text = " - " });
                var awayScoreSpan = new Span();
                awayScoreSpan.SetBinding(Span.TextProperty, "AwayScore");
                titleText.Spans.Add(awayScoreSpan);
                title.FormattedText = titleText;
                grid.Children.Add(title);

                var expandIcon = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(0, 0, 15, 0),
                    FontSize = 10,
                    FontFamily = (string)Application.Current.Resources["FontAwesomeSolid"],
                    TextColor = Color.White,
                    Text = "\uF078"
                };
                // Swaps the icon glyph while the period is expanded; the default glyph returns
                // when IsExpanded goes back to false.
                var expandedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded"),
                    Value = "True"
                };
                expandedTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uF077" });
                expandIcon.Triggers.Add(expandedTrigger);
                grid.Children.Add(expandIcon);

                // Tap target laid over the title and icon; CommandParameter "." binds the period
                // item itself, so the command knows which period to show or hide.
                var toggleArea = new BoxView { HeightRequest = 30 };
                var toggleTap = new TapGestureRecognizer();
                toggleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                toggleTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: root));
                toggleArea.GestureRecognizers.Add(toggleTap);
                grid.Children.Add(toggleArea);

                var addHome = new Label
                {
                    Margin = new Thickness(10, 0, 0, 0),
                    Text = "Add",
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.White,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.Start
                };
                // Shown only for disputed periods, letting points be added to the home side.
                addHome.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
                var addHomeTap = new TapGestureRecognizer();
                addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
                // Round gets a side prefix, so round 2 sends "H_2" from here and "A_2" from the
                // away label; the prefix is the only thing that separates the two labels'
                // parameters, since both use the same command.
                addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "H_{0}"));
                addHome.GestureRecognizers.Add(addHomeTap);
                grid.Children.Add(addHome);

                // The right margin of 30 keeps this label clear of the expand icon, which sits 15
                // from the right edge.
                var addAway = new Label
                {
                    Margin = new Thickness(0, 0, 30, 0),
                    Text = "Add",
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.White,
                    FontAttributes = FontAttributes.Bold,
                    HorizontalOptions = LayoutOptions.End
                };
                addAway.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
                var addAwayTap = new TapGestureRecognizer();
                addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", source: root));
                addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", stringFormat: "A_{0}"));
                addAway.GestureRecognizers.Add(addAwayTap);
                grid.Children.Add(addAway);

                // The Add labels were added after the tap area, so their taps reach
                // AddNewPointCommand rather than toggling the period.
                header.Content = grid;
                container.Children.Add(header);

                var scores = new StackLayout
                {
                    Spacing = 15,
                    Padding = new Thickness(0)
                };
                // Creates one child per item in Scores and shows the list only while IsExpanded is
                // true.
                scores.SetBinding(BindableLayout.ItemsSourceProperty, "Scores");
                scores.SetBinding(VisualElement.IsVisibleProperty, "IsExpanded");
                // ScoreTemplate gets the same root so its rows can also bind through the page's
                // context.
                var scoreTemplate = new ScoreTemplate { root = root };
                BindableLayout.SetItemTemplate(scores, new DataTemplate(scoreTemplate.LoadDataTemplate));
                container.Children.Add(scores);

                return container;
            }
        }
    }
}
