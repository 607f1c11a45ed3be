/*
 * Builds the visual tree for one scoring period in the officials' touch rugby scoring page and
 * hands it back for use as a data template. Each period gets a rounded panel whose header shows
 * the period name and the home and away scores. Tapping the header runs the page's show/hide
 * command, and two "Add" labels run the page's add-point command with a home- or away-tagged
 * round. Beneath the panel, a stack lists the period's scores using a row template. The shared
 * root field must be set before LoadDataTemplate runs, because resource lookups and the page-level
 * command bindings use it as their source.
 */
using System;
using Xamarin.Essentials;
using Sporty.Shared.Models;
using Xamarin.Forms;
using Autofac;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreTouchRugbyGamePage : ContentPage, Interfaces.IPage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            /// <summary>
            /// Makes a fresh tree on each call, so every period item gets its own controls and
            /// bindings that resolve against that item's binding context.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var fix = new StackLayout();

                // The bottom margin of 10 spaces consecutive periods apart.
                fix.SetValue(View.MarginProperty, new Thickness(0, 0, 0, 10));

                var dic = new Xamarin.Forms.PancakeView.PancakeView();
                // Looks up the colour in root's resources first and falls back to the
                // application-wide dictionary; the cast requires the stored value to be a Color.
                dic.BackgroundColor = (Color)(root.Resources.TryGetValue("SportyDarkGrey", out var darkGrey)
                    ? darkGrey
                    : Application.Current.Resources["SportyDarkGrey"]);
                // Binds through root rather than the item, so the whole panel is hidden when the
                // page's settings allow a single period, which matches the value "1".
                dic.Triggers.Add(new DataTrigger(typeof(Xamarin.Forms.PancakeView.PancakeView))
                {
                    Binding = new Binding("BindingContext.Settings.MaxPeriods", BindingMode.Default, null, null, null, root),
                    Value = "1",
                    Setters = {
                        new Setter {
                            Property = VisualElement.IsVisibleProperty,
                            Value = false
                        }
                    }
                });
                // Turns the panel red while the item's IsDisputed is true, overriding the dark
                // grey background set above.
                dic.Triggers.Add(new DataTrigger(typeof(Xamarin.Forms.PancakeView.PancakeView))
                {
                    Binding = new Binding("IsDisputed", BindingMode.Default, null, null, null),
                    Value = "True",
                    Setters = {
                        new Setter {
                            Property = VisualElement.BackgroundColorProperty,
                            Value = Color.Red
                        }
                    }
                });
                // No rows or columns are set, so every child shares one cell and later children
                // lie on top of earlier ones.
                var csl = new Grid();

                var longNameSpan = new Span();
                longNameSpan.SetBinding(Span.TextProperty, new Binding("LongName", BindingMode.Default, null, null, null, null));
                var homeScoreSpan = new Span();
                homeScoreSpan.SetBinding(Span.TextProperty, new Binding("HomeScore", BindingMode.Default, null, null, null, null));
                var awayScoreSpan = new Span();
                awayScoreSpan.SetBinding(Span.TextProperty, new Binding("AwayScore", BindingMode.Default, null, null, null, null));

                // With a name of "First Half" and scores 3 and 2, the label reads "First Half 3 -
                // 2".
                csl.Children.Add(new Label
                {
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            longNameSpan,
                            new Span
                            {
                                Text = " "
                            },
                            homeScoreSpan,
                            new Span
                            {
                                Text = " - "
                            },
                            awayScoreSpan
                        }
                    },
                    TextColor = Color.White,
                    FontSize = 10,
                    FontAttributes = (Xamarin.Forms.FontAttributes)new Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"),
                    VerticalTextAlignment = (Xamarin.Forms.TextAlignment)new Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"),
                    HorizontalTextAlignment = (Xamarin.Forms.TextAlignment)new Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"),
                    Padding = new Thickness(5, 5, 5, 5)
                });

                var showHideTap = new TapGestureRecognizer();
                // Passes the period item itself, so the command knows which period to show or
                // hide.
                showHideTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(".", BindingMode.Default, null, null, null, null));
                showHideTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", BindingMode.Default, null, null, null, root));
                // Added after the label so it lies over it and catches taps across the 30-high
                // header strip.
                csl.Children.Add(new BoxView
                {
                    HeightRequest = 30,
                    GestureRecognizers =
                    {
                        showHideTap
                    }
                });

                // The add labels are added after the tap strip, so they sit above it and take
                // their own taps instead of toggling the period.
                var addHomeTap = new TapGestureRecognizer();
                addHomeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", BindingMode.Default, null, null, null, root));
                // The format tags the round for the home side, so round 2 yields "H_2"; the away
                // label below yields "A_2" for the same round.
                addHomeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", BindingMode.Default, null, null, "H_{0}", null));
                var addHome = new Label
                {
                    Margin = new Thickness(10, 0, 0, 0),
                    Text = "Add",
                    VerticalTextAlignment = (Xamarin.Forms.TextAlignment)new Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"),
                    TextColor = Color.White,
                    FontAttributes = (Xamarin.Forms.FontAttributes)new Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"),
                    HorizontalOptions = LayoutOptions.Start,
                    GestureRecognizers =
                    {
                        addHomeTap
                    }
                };
                // Visibility follows IsDisputed, so the add controls appear only on a disputed
                // period, the same state that turns the panel red.
                addHome.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed", BindingMode.Default, null, null, null, null));
                csl.Children.Add(addHome);

                var addAwayTap = new TapGestureRecognizer();
                addAwayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.AddNewPointCommand", BindingMode.Default, null, null, null, root));
                addAwayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Round", BindingMode.Default, null, null, "A_{0}", null));
                var addAway = new Label
                {
                    Margin = new Thickness(0, 0, 30, 0),
                    Text = "Add",
                    VerticalTextAlignment = (Xamarin.Forms.TextAlignment)new Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"),
                    TextColor = Color.White,
                    FontAttributes = (Xamarin.Forms.FontAttributes)new Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"),
                    HorizontalOptions = LayoutOptions.End,
                    GestureRecognizers =
                    {
                        addAwayTap
                    }
                };
                addAway.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed", BindingMode.Default, null, null, null, null));
                csl.Children.Add(addAway);

                dic.Content = csl;
                fix.Children.Add(dic);
                var env = new StackLayout
                {
                    Spacing = 30,
                    Padding = new Thickness(0, 20, 0, 20)
                };
                // Generates one child per entry in the item's Scores collection, spaced 30 apart.
                env.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Scores", BindingMode.Default, null, null, null, null));
                // The row template gets the same root so its own bindings can reach the page.
                var rowLoader = new nb { root = root };
                // Each score row is built by calling the row loader's LoadDataTemplate.
                env.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(rowLoader.LoadDataTemplate));
                fix.Children.Add(env);

                return fix;
            }
        }
    }
}
