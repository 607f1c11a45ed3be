/*
 * Builds the visual tree for one score row in code: a grid of two equal columns, with a home
 * block, a round minute badge that spans both columns, and an away block. LoadDataTemplate creates
 * each element and binds it to the row's binding context through the paths IsHome, IsAway, Point,
 * Point.ScoreType, Point.PointValue and GameEventMinute. FindResource and FindByName resolve
 * resource keys and named elements by walking parentValues in order. Tapping either text block
 * sends the row's Point to the EditPointCommand held in the binding context of the element named
 * "Page".
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ViewFootballScorePage
    {
        private sealed partial class ScoringPeriodTemplate
        {
            internal sealed partial class ScoreRowTemplate
            {
                /// <summary>
                /// Builds a fresh Grid on each call, so no two rows share elements. Resources and
                /// the "Page" element are resolved while the tree is built, so a missing key, a
                /// missing name or a resource of the wrong type throws here rather than later
                /// during binding.
                /// </summary>
                internal object LoadDataTemplate()
                {
                    var grid = new Grid();
                    // Two star columns of weight 1 split the width evenly. The home block is
                    // pushed right in column 0 and the away block left in column 1, so both sit
                    // against the centre line where the badge is drawn.
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                    // Home side
                    var homeLayout = new StackLayout { Spacing = 0d };
                    Grid.SetColumn(homeLayout, 0);
                    // The home block shows only when IsHome is true. This binding is separate from
                    // IsAway, so the two blocks can be visible together or both hidden, depending
                    // on the row data.
                    homeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));
                    // The badge is 30 wide and centred on the column boundary, so it reaches 15
                    // into each column. The right margin of 20 leaves a gap of 5 between the home
                    // content and the badge.
                    homeLayout.Margin = new Thickness(0d, 0d, 20d, 0d);
                    homeLayout.Orientation = StackOrientation.Horizontal;
                    homeLayout.HorizontalOptions = LayoutOptions.EndAndExpand;

                    var homeTextLayout = new StackLayout { Spacing = 0d };
                    var homeTap = new TapGestureRecognizer();
                    homeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
                    // This binding takes the "Page" element as its explicit source and reads
                    // BindingContext.EditPointCommand from it. The row's own context holds only
                    // row data, while the command lives on the page. FindByName throws if no scope
                    // knows "Page".
                    homeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: FindByName("Page")));
                    homeTextLayout.GestureRecognizers.Add(homeTap);

                    var homeScoreTypeLabel = new Label { HorizontalTextAlignment = TextAlignment.End };
                    homeScoreTypeLabel.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
                    homeScoreTypeLabel.TextTransform = TextTransform.Uppercase;
                    homeScoreTypeLabel.TextColor = (Color)FindResource("Green");
                    // The FontSizeConverter parses the invariant string "14" into the double 14.
                    homeScoreTypeLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("14");
                    homeScoreTypeLabel.FontAttributes = FontAttributes.Bold;
                    homeTextLayout.Children.Add(homeScoreTypeLabel);

                    var homePositionLabel = new Label { FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("12") };
                    // The whole Point goes to the converter, with the SportType resource as its
                    // parameter. The converter decides the position text, so a change to a single
                    // Point property does not refresh this label.
                    homePositionLabel.SetBinding(Label.TextProperty, new Binding(
                        "Point",
                        converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"),
                        converterParameter: FindResource("SportType")));
                    homePositionLabel.HorizontalTextAlignment = TextAlignment.End;
                    homeTextLayout.Children.Add(homePositionLabel);
                    homeLayout.Children.Add(homeTextLayout);

                    var homeIcon = new Image
                    {
                        HeightRequest = 20d,
                        Margin = new Thickness(10d, 0d, 0d, 0d)
                    };
                    // The icon source comes from a converter that receives the whole Point object.
                    homeIcon.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
                    homeLayout.Children.Add(homeIcon);
                    grid.Children.Add(homeLayout);

                    // Minute badge
                    var badge = new PancakeView();
                    // Column 0 with a span of 2, plus Center alignment, keeps the badge on the
                    // grid's midline whichever side is visible.
                    Grid.SetColumn(badge, 0);
                    Grid.SetColumnSpan(badge, 2);
                    badge.HorizontalOptions = LayoutOptions.Center;
                    // A radius of 15 is half of the 30 by 30 size, so the badge is drawn as a
                    // circle.
                    badge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));
                    badge.HeightRequest = 30d;
                    badge.WidthRequest = 30d;
                    badge.VerticalOptions = LayoutOptions.Center;
                    var border = new BorderMarkupExtension
                    {
                        Color = (Color)FindResource("Green"),
                        Thickness = 1
                    };
                    // ProvideValue is called directly with a null service provider. The border is
                    // therefore built only from the Color and Thickness set above.
                    badge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<Border>)border).ProvideValue(null));
                    badge.BackgroundColor = Color.White;

                    // When Point.PointValue matches "1", the badge background changes to Green.
                    // When it does not match, the White set above applies again.
                    var greenBackgroundTrigger = new DataTrigger(typeof(PancakeView))
                    {
                        Binding = new Binding("Point.PointValue"),
                        Value = "1"
                    };
                    greenBackgroundTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("Green") });
                    badge.Triggers.Add(greenBackgroundTrigger);

                    var minuteLabel = new Label { Text = "38`" };
                    minuteLabel.FontSize = (double)FindResource("FontSizeMicro");
                    minuteLabel.TextColor = (Color)FindResource("Green");
                    minuteLabel.HorizontalTextAlignment = TextAlignment.Center;
                    minuteLabel.VerticalTextAlignment = TextAlignment.Center;

                    // The label text is the bound GameEventMinute followed by an apostrophe span.
                    // For example, a minute of 38 displays as 38'.
                    var minuteSpan = new Span();
                    minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
                    var minuteText = new FormattedString();
                    minuteText.Spans.Add(minuteSpan);
                    minuteText.Spans.Add(new Span { Text = "'" });
                    minuteLabel.FormattedText = minuteText;

                    // This trigger uses the same condition as the badge trigger and turns the
                    // minute text White, so it stays readable on the green fill. Both triggers
                    // must be changed together or the text and fill will clash.
                    var whiteTextTrigger = new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("Point.PointValue"),
                        Value = "1"
                    };
                    whiteTextTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
                    minuteLabel.Triggers.Add(whiteTextTrigger);

                    badge.Content = minuteLabel;
                    grid.Children.Add(badge);

                    // Away side
                    var awayLayout = new StackLayout { Spacing = 0d };
                    // The away block mirrors the home block: it sits in column 1 with a 20 left
                    // margin, and its icon comes before its text instead of after.
                    Grid.SetColumn(awayLayout, 1);
                    awayLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));
                    awayLayout.Margin = new Thickness(20d, 0d, 0d, 0d);
                    awayLayout.Orientation = StackOrientation.Horizontal;
                    awayLayout.HorizontalOptions = LayoutOptions.StartAndExpand;

                    var awayIcon = new Image
                    {
                        HeightRequest = 20d,
                        Margin = new Thickness(0d, 0d, 10d, 0d)
                    };
                    awayIcon.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
                    awayLayout.Children.Add(awayIcon);

                    var awayTextLayout = new StackLayout { Spacing = 0d };
                    var awayTap = new TapGestureRecognizer();
                    awayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
                    awayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: FindByName("Page")));
                    awayTextLayout.GestureRecognizers.Add(awayTap);

                    var awayScoreTypeLabel = new Label { HorizontalTextAlignment = TextAlignment.Start };
                    awayScoreTypeLabel.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
                    awayScoreTypeLabel.TextTransform = TextTransform.Uppercase;
                    awayScoreTypeLabel.TextColor = (Color)FindResource("Green");
                    awayScoreTypeLabel.FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("14");
                    awayScoreTypeLabel.FontAttributes = FontAttributes.Bold;
                    awayTextLayout.Children.Add(awayScoreTypeLabel);

                    var awayPositionLabel = new Label { FontSize = (double)new FontSizeConverter().ConvertFromInvariantString("12") };
                    awayPositionLabel.SetBinding(Label.TextProperty, new Binding(
                        "Point",
                        converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"),
                        converterParameter: FindResource("SportType")));
                    awayPositionLabel.HorizontalTextAlignment = TextAlignment.Start;
                    awayTextLayout.Children.Add(awayPositionLabel);

                    awayLayout.Children.Add(awayTextLayout);
                    grid.Children.Add(awayLayout);

                    return grid;
                }

                private object FindByName(string name)
                {
                    // Checks each parent in order, skipping any that is not a BindableObject or
                    // has no name scope, and returns the first non-null match.
                    foreach (var parent in parentValues)
                    {
                        if (!(parent is BindableObject bindable))
                            continue;
                        var scope = Xamarin.Forms.Internals.NameScope.GetNameScope(bindable);
                        if (scope == null)
                            continue;
                        var value = scope.FindByName(name);
                        if (value != null)
                            return value;
                    }
                    // If no scope holds the name, this throws, and building the row fails.
                    throw new KeyNotFoundException($"Can not find the object referenced by `{name}`");
                }

                /// <summary>
                /// Earlier entries in parentValues take precedence, so a key defined closer in the
                /// list hides the same key defined further on.
                /// </summary>
                private object FindResource(string key)
                {
                    foreach (var parent in parentValues)
                    {
                        // A resources provider is only searched if its Resources were already
                        // created. A parent that is itself a ResourceDictionary is searched
                        // directly.
                        if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out var value))
                            return value;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out value))
                            return value;
                    }
                    // As a last step the lookup falls back to the application's resources. The
                    // indexer throws if the key is missing there as well.
                    return Application.Current.Resources[key];
                }
            }
        }
    }
}
