/*
 * Builds, in code, the item template for period rows on the touch score page. Each row has a
 * header showing a name and the home and away scores, turns red when disputed, and carries an
 * invisible tap overlay. The overlay sends the row's item to ShowHidePeriodCommand on the page's
 * binding context. Under the header, a nested bindable list of the row's Scores is shown only
 * while IsExpanded is true, and each entry repeats the same header look and tap behaviour.
 * Page-level settings such as MaxPeriods are read through Page, while everything else binds to the
 * row item.
 */
using CommunityToolkit.Mvvm.Messaging;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewTouchScorePage
{
    /// <summary>
    /// Generate a data template for the custom scoring score rows.
    /// </summary>
    /// <returns></returns>
    public object LoadDataTemplate()
    {

        // Icon-font glyph strings shared by every header: the warning glyph is the default text,
        // and a trigger swaps in upCaret while the item is expanded.
        string warning = "\uf13a";
        string upCaret = "\uf139";

        #region Data Template
        // The factory runs once per generated row, so each row gets fresh controls and gesture
        // recognizers; only the two glyph strings are shared between rows.
        return new DataTemplate(() =>
        {
            // Falls back to Colors.DarkGray when the SportyDarkGrey resource is missing or is not
            // a Color, so the template still builds without it.
            var border = new Sporty.Controls.PancakeView
            {
                BackgroundColor =
                    Microsoft.Maui.Controls.Application.Current!.Resources.TryGetValue("SportyDarkGrey", out var tgObj) &&
                    tgObj is Color tgColor
                        ? tgColor
                        : Colors.DarkGray,
                Triggers =
                {
                    new DataTrigger(typeof(Sporty.Controls.PancakeView))
                    {
                        // Uses Page as the source so the path reaches the page's BindingContext
                        // instead of the row item. When MaxPeriods matches "1", only this header
                        // border is hidden; the inner Scores list below keeps its own visibility
                        // binding.
                        Binding = new Binding("BindingContext.MaxPeriods", source: Page),
                        Value = "1",
                        Setters =
                        {
                            new Setter { Property = VisualElement.IsVisibleProperty, Value = false }
                        }
                    },
                    new DataTrigger(typeof(Sporty.Controls.PancakeView))
                    {
                        Binding = new Binding { Path = "IsDisputed" },
                        Value = "True",
                        Setters =
                        {
                            new Setter
                            {
                                // A disputed item replaces the grey background with red.
                                Property = VisualElement.BackgroundColorProperty,
                                Value = Colors.Red
                            }
                        }
                    }
                }
            };

            #region stackLayout
            // The bottom margin of 10 separates consecutive period rows.
            var stackLayout = new StackLayout
            {
                Margin = new Thickness(0, 0, 0, 10)
            };
            #endregion

            #region Header
            // The spans read "LongName HomeScore - AwayScore"; for example, LongName "Q1",
            // HomeScore 3 and AwayScore 2 render as "Q1 3 - 2".
            var label = new Label
            {
                TextColor = Colors.White,
                FontSize = 10,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Padding = 5,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        CreateBoundSpan("LongName"),
                        new Span
                        {
                            Text = " "
                        },
                        CreateBoundSpan("HomeScore"),
                        new Span
                        {
                            Text = " - "
                        },
                        CreateBoundSpan("AwayScore")
                    }
                }
            };

            // No rows or columns are defined, so every child shares the single cell and draws in
            // the order it is added.
            var grid = new Grid();
            grid.Children.Add(label);

            // Reassigning the variable is fine because the first label is already in the grid.
            // Unlike the colour lookup, this resource indexer has no fallback if FontAwesomeSolid
            // is missing.
            label = new Label
            {
                FontFamily = (Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeSolid"] as string)!,
                Text = warning,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 10, 0),
                TextColor = Colors.White,
                Triggers =
                {
                    new DataTrigger(typeof(Label))
                    {
                        // With no source, this binds to the row item's IsExpanded, so the glyph
                        // reflects this row only.
                        Binding = new Binding("IsExpanded"),
                        Value = "True",
                        Setters =
                        {
                            new Setter { Property = Label.TextProperty, Value = upCaret },
                        }
                    }
                }
            };

            grid.Children.Add(label);

            // Added last so it sits above both labels and receives taps across the header; its
            // height of 30 sets the tappable area.
            var transparentBox = new BoxView
            {
                HeightRequest = 30,
                Color = Colors.Transparent
            };
            transparentBox.GestureRecognizers.Add(CreateShowHidePeriodGesture());

            grid.Children.Add(transparentBox);

            // The grid becomes the single content of the coloured border, so triggers on the
            // border tint the whole header.
            border.Content = grid;

            stackLayout.Children.Add(border);

            #endregion

            #region Inner Expandable items
            // Spacing of 30 and vertical padding of 20 space out the expanded score entries.
            var innerStackLayout = new StackLayout
            {
                Spacing = 30,
                Padding = new Thickness(0, 20, 0, 20)
            };

            // BindableLayout creates one child per Scores element using the template set below.
            // Binding IsVisible to IsExpanded lets the command collapse or reveal the whole list
            // in one change.
            innerStackLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Scores"));
            innerStackLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsExpanded"));

            // A second template for each score entry; its binding context is the score item, not
            // the period row.
            var dataTemplate = new DataTemplate(() =>
            {
                var layout = new StackLayout();
                // Same background fallback and dispute colouring as the row header, but without
                // the MaxPeriods trigger, so entries are never hidden by that setting.
                var periodBorder = new Sporty.Controls.PancakeView
                {
                    BackgroundColor =
                        Microsoft.Maui.Controls.Application.Current!.Resources.TryGetValue("SportyDarkGrey", out var tgObj) &&
                        tgObj is Color tgColor
                            ? tgColor
                            : Colors.DarkGray,
                    Triggers =
                    {
                        new DataTrigger(typeof(Sporty.Controls.PancakeView))
                        {
                            Binding = new Binding { Path = "IsDisputed" },
                            Value = "True",
                            Setters =
                            {
                                new Setter
                                {
                                    Property = VisualElement.BackgroundColorProperty,
                                    Value = Colors.Red
                                }

                            }
                        }
                    },
                    Content = new Grid
                    {
                        Children =
                        {
                            new Label
                            {
                                TextColor = Colors.White,
                                FontSize = 10,
                                FontAttributes = FontAttributes.Bold,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Padding = 5,
                                FormattedText = new FormattedString
                                {
                                    Spans =
                                    {
                                        CreateBoundSpan("LongName"),
                                        new Span
                                        {
                                            Text = " "
                                        },
                                        CreateBoundSpan("HomeScore"),
                                        new Span
                                        {
                                            Text = " - "
                                        },
                                        CreateBoundSpan("AwayScore")
                                    }
                                }
                            },
                            new Label
                            {
                                FontFamily = (Microsoft.Maui.Controls.Application.Current!.Resources["FontAwesomeSolid"] as string)!,
                                Text = warning,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.End,
                                Margin = new Thickness(0, 0, 10, 0),
                                TextColor = Colors.White,
                                Triggers =
                                {
                                    new DataTrigger(typeof(Label))
                                    {
                                        // Binds the score item's own IsExpanded, not the parent
                                        // row's.
                                        Binding = new Binding { Path = "IsExpanded" },
                                        Value = "True",
                                        Setters =
                                        {
                                            new Setter { Property = Label.TextProperty, Value = upCaret },
                                        }
                                    }
                                }
                            },

                            new BoxView
                            {
                                HeightRequest = 30,
                                Color = Colors.Transparent,
                                GestureRecognizers =
                                {
                                    CreateShowHidePeriodGesture()
                                }
                            }
                        }
                    }
                };

                layout.Children.Add(periodBorder);

                return layout;
            });

            // Attaches the template directly as a value rather than through a binding.
            innerStackLayout.SetValue(BindableLayout.ItemTemplateProperty, dataTemplate);
            stackLayout.Children.Add(innerStackLayout);
            #endregion

            // The outer template's root: the header border first, then the expandable inner list.
            return stackLayout;
        }
        );
        #endregion
    }

    /// <summary>
    /// Binds the span's Text to a path on the inherited binding context, so a span built here reads
    /// from whichever item its label is displaying.
    /// </summary>
    private static Span CreateBoundSpan(string path)
    {
        var span = new Span();
        span.SetBinding(Span.TextProperty, new Binding(path));
        return span;
    }

    /// <summary>
    /// A new recognizer is made for each call, because each overlay in each generated row needs its
    /// own.
    /// </summary>
    private TapGestureRecognizer CreateShowHidePeriodGesture()
    {
        var tapGesture = new TapGestureRecognizer();
        // The path "." binds to the current binding context itself, so the command receives the
        // tapped row or score item.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
        // Resolves the command on Page's BindingContext, so one view-model command serves both
        // header levels.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ShowHidePeriodCommand", source: Page));
        return tapGesture;
    }
}
