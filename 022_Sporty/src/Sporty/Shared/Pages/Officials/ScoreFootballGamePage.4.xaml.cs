/*
 * Builds by hand the visual tree for one row of a football scoring period, showing a scored point
 * on the home or away side with a central minute badge. LoadDataTemplate assembles the grid and
 * calls CreatePointDetails and CreatePointIcon for each side. Every styling value comes from
 * FindResource, and the page used for the edit command comes from FindByName. Both helpers search
 * the shared parentValues sequence in order.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreFootballGamePage : ContentPage, Sporty.Shared.Interfaces.IPage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            internal sealed partial class ScoreRowTemplate
            {
                /// <summary>
                /// Returns a new Grid each call, so every row gets its own controls. The
                /// BindingContext that the relative paths such as IsHome, Point and GameEventMinute
                /// resolve against is not set here.
                /// </summary>
                internal object LoadDataTemplate()
                {
                    // Can be null if no parent name scope holds "Page". The tap command binding in
                    // CreatePointDetails then has a null source.
                    object page = FindByName("Page");

                    var grid = new Grid();
                    // A fresh name scope per row keeps any names registered inside this grid from
                    // clashing with the enclosing page's scope.
                    NameScope.SetNameScope(grid, new NameScope());
                    // Two equal star columns split the row width evenly; a 400-unit row gives each
                    // side 200.
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                    var homeStack = new StackLayout
                    {
                        Spacing = 0,
                        Margin = new Thickness(0, 0, 20, 0),
                        Orientation = StackOrientation.Horizontal,
                        HorizontalOptions = LayoutOptions.EndAndExpand
                    };
                    Grid.SetColumn(homeStack, 0);
                    // Hidden unless IsHome is true. Within the stack the details come first and
                    // the icon sits to their right, next to the centre badge.
                    homeStack.SetBinding(VisualElement.IsVisibleProperty, "IsHome");
                    homeStack.Children.Add(CreatePointDetails(TextAlignment.End, page));
                    homeStack.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
                    grid.Children.Add(homeStack);

                    // A 30 by 30 size with corner radius 15 renders as a circle with a one-unit
                    // green outline.
                    var minuteBadge = new Xamarin.Forms.PancakeView.PancakeView
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        CornerRadius = new CornerRadius(15),
                        HeightRequest = 30,
                        WidthRequest = 30,
                        VerticalOptions = LayoutOptions.Center,
                        Border = ((IMarkupExtension<Xamarin.Forms.PancakeView.Border>)new Xamarin.Forms.PancakeView.BorderMarkupExtension
                        {
                            Color = (Color)FindResource("Green"),
                            Thickness = 1
                        }).ProvideValue(null),
                        BackgroundColor = Color.White
                    };
                    Grid.SetColumn(minuteBadge, 0);
                    // Spanning both columns with centred options places the badge in the middle of
                    // the row over both stacks. The 20-unit inner margins on each stack keep their
                    // content clear of it.
                    Grid.SetColumnSpan(minuteBadge, 2);

                    // When Point.PointValue matches "1" the badge fill turns green. The matching
                    // label trigger below turns the text white so it stays readable on that fill.
                    var badgeTrigger = new DataTrigger(typeof(Xamarin.Forms.PancakeView.PancakeView))
                    {
                        Binding = new Binding("Point.PointValue"),
                        Value = "1"
                    };
                    badgeTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("Green") });
                    minuteBadge.Triggers.Add(badgeTrigger);

                    var minuteLabel = new Label
                    {
                        Text = "38`",
                        FontSize = (double)FindResource("FontSizeMicro"),
                        TextColor = (Color)FindResource("Green"),
                        HorizontalTextAlignment = TextAlignment.Center,
                        VerticalTextAlignment = TextAlignment.Center
                    };
                    // The displayed minute is the bound GameEventMinute followed by an apostrophe,
                    // so a value of 38 shows as 38'.
                    var minuteSpan = new Span();
                    minuteSpan.SetBinding(Span.TextProperty, "GameEventMinute");
                    minuteLabel.FormattedText = new FormattedString
                    {
                        Spans = { minuteSpan, new Span { Text = "'" } }
                    };

                    var minuteTrigger = new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("Point.PointValue"),
                        Value = "1"
                    };
                    minuteTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
                    minuteLabel.Triggers.Add(minuteTrigger);

                    minuteBadge.Content = minuteLabel;
                    grid.Children.Add(minuteBadge);

                    var awayStack = new StackLayout
                    {
                        Spacing = 0,
                        Margin = new Thickness(20, 0, 0, 0),
                        Orientation = StackOrientation.Horizontal,
                        HorizontalOptions = LayoutOptions.StartAndExpand
                    };
                    Grid.SetColumn(awayStack, 1);
                    // Mirrors the home side in column 1, shown only when IsAway is true. The icon
                    // comes first here, so it again faces the centre badge.
                    awayStack.SetBinding(VisualElement.IsVisibleProperty, "IsAway");
                    awayStack.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
                    awayStack.Children.Add(CreatePointDetails(TextAlignment.Start, page));
                    grid.Children.Add(awayStack);

                    return grid;
                }

                /// <summary>
                /// Builds the tappable two-line block: the uppercase score type over the position
                /// text, both aligned to the given side.
                /// </summary>
                private View CreatePointDetails(TextAlignment alignment, object page)
                {
                    var details = new StackLayout { Spacing = 0 };

                    var tap = new TapGestureRecognizer();
                    tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
                    // The command is read from the page's BindingContext rather than the row's,
                    // while the parameter is the row's own Point, so edits run on the page with
                    // the tapped point.
                    tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: page));
                    details.GestureRecognizers.Add(tap);

                    var scoreType = new Label
                    {
                        HorizontalTextAlignment = alignment,
                        TextTransform = TextTransform.Uppercase,
                        TextColor = (Color)FindResource("Green"),
                        FontSize = 14,
                        FontAttributes = FontAttributes.Bold
                    };
                    scoreType.SetBinding(Label.TextProperty, "Point.ScoreType");
                    details.Children.Add(scoreType);

                    var position = new Label
                    {
                        FontSize = 12,
                        HorizontalTextAlignment = alignment
                    };
                    // The position text is derived from the whole Point by the converter, which
                    // also receives the SportType resource as its parameter.
                    position.SetBinding(Label.TextProperty, new Binding(
                        "Point",
                        converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"),
                        converterParameter: FindResource("SportType")));
                    details.Children.Add(position);

                    return details;
                }

                /// <summary>
                /// The image source is derived from the whole Point by a converter. Only the margin
                /// differs between the home and away icons.
                /// </summary>
                private View CreatePointIcon(Thickness margin)
                {
                    var icon = new Image
                    {
                        HeightRequest = 20,
                        Margin = margin
                    };
                    icon.SetBinding(Image.SourceProperty, new Binding(
                        "Point",
                        converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
                    return icon;
                }

                /// <summary>
                /// Searches parentValues in order and returns the first match. A resource provider
                /// is checked only once its resources exist, and a plain ResourceDictionary is
                /// checked directly. If nothing matches it falls back to the application's
                /// resources and then throws KeyNotFoundException. A value of the wrong type fails
                /// later at the caller's cast.
                /// </summary>
                private object FindResource(string key)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object providerValue))
                            return providerValue;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                    }

                    if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                        return applicationValue;

                    throw new KeyNotFoundException($"StaticResource not found for key {key}");
                }

                /// <summary>
                /// Returns the first non-null element found in any bindable parent's name scope, in
                /// parentValues order. Parents without a scope are skipped, and null is returned if
                /// none has the name.
                /// </summary>
                private object FindByName(string name)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is BindableObject bindable)
                        {
                            INameScope scope = NameScope.GetNameScope(bindable);
                            object element = scope?.FindByName(name);
                            if (element != null)
                                return element;
                        }
                    }

                    return null;
                }
            }
        }
    }
}
