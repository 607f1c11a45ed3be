/*
 * Builds one scoring row in code. It uses a two-column grid with the home details on the left, a
 * round minute badge centred across both columns, and the away details on the right. Each side
 * appears only when the row item's IsHome or IsAway is true. parentValues must be assigned before
 * LoadDataTemplate runs. It supplies both the page whose view model handles taps and the elements
 * searched by FindResource for colours, font sizes and converters.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{
    private sealed partial class ScoringPeriodTemplate
    {
        internal sealed partial class ScoreRowTemplate
        {
            internal object[] parentValues;

            internal object LoadDataTemplate()
            {
                // This page is later used as the source for the tap command binding. The row's own
                // binding context is the row item, so the page is the route to the view model.
                var page = parentValues.OfType<ScoreRugbyLeagueGamePage>().FirstOrDefault();

                var grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
                grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

                // Home side: description on the left of the icon, aligned to the centre badge
                var homeLayout = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(0, 0, 20, 0),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.End
                };
                Grid.SetColumn(homeLayout, 0);
                // The home block's visibility comes from the row item's IsHome. A row whose IsHome
                // and IsAway are both false shows only the minute badge.
                homeLayout.SetBinding(VisualElement.IsVisibleProperty, "IsHome");

                var homeEditItem = new StackLayout { Spacing = 0 };
                homeEditItem.GestureRecognizers.Add(CreateEditPointGesture(page));
                homeEditItem.Children.Add(CreateDescriptionLabel(TextAlignment.End));
                homeEditItem.Children.Add(CreatePointLabel(TextAlignment.End));
                homeLayout.Children.Add(homeEditItem);
                homeLayout.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
                grid.Children.Add(homeLayout);

                // Minute badge in the middle
                var minuteBadge = new Sporty.Controls.PancakeView
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    HeightRequest = 30d,
                    WidthRequest = 30d,
                    BackgroundColor = Colors.White
                };
                // The badge sits in column 0 and spans 2 columns, so it is centred over the whole
                // row and overlaps the inner edges of both sides. The 20-unit inner margins on the
                // home and away layouts clear half of the 30-wide badge (15) with 5 units to
                // spare.
                Grid.SetColumn(minuteBadge, 0);
                Grid.SetColumnSpan(minuteBadge, 2);
                // A radius of 15 on a 30 by 30 view turns the badge into a circle.
                minuteBadge.SetValue(Sporty.Controls.PancakeView.CornerRadiusProperty, new CornerRadius(15d));

                var border = new Sporty.Controls.BorderMarkupExtension();
                border.SetValue(Sporty.Controls.BorderMarkupExtension.ColorProperty, FindResource("Green"));
                border.Thickness = 1;
                // The markup extension is evaluated directly with no service provider, and its
                // BorderMarkup result is stored on the badge.
                var borderMarkup = ((IMarkupExtension<Sporty.Controls.BorderMarkup>)border).ProvideValue(null);
                minuteBadge.SetValue(Sporty.Controls.PancakeView.BorderProperty, borderMarkup);

                // When the item's Point.PointValue is "1", the badge fills green instead of
                // staying white. The matching label trigger below turns the text white so it stays
                // readable on the fill.
                var badgeTrigger = new DataTrigger(typeof(Sporty.Controls.PancakeView))
                {
                    Binding = new Binding("Point.PointValue"),
                    Value = "1"
                };
                badgeTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = FindResource("Green")
                });
                minuteBadge.Triggers.Add(badgeTrigger);

                var minuteLabel = new Label { Text = "38`" };
                // The resource is expected to be an OnPlatform<double> and is converted to a plain
                // double. A resource of any other type makes this cast throw.
                minuteLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindResource("FontSizeMicro"));
                minuteLabel.SetValue(Label.TextColorProperty, FindResource("Green"));
                minuteLabel.HorizontalTextAlignment = TextAlignment.Center;
                minuteLabel.VerticalTextAlignment = TextAlignment.Center;

                // The minute text is the bound GameEventMinute followed by an apostrophe, so a
                // minute of 38 displays as 38'.
                var minuteText = new FormattedString();
                var minuteSpan = new Span();
                minuteSpan.SetBinding(Span.TextProperty, "GameEventMinute");
                minuteText.Spans.Add(minuteSpan);
                minuteText.Spans.Add(new Span { Text = "'" });
                minuteLabel.FormattedText = minuteText;

                var minuteLabelTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("Point.PointValue"),
                    Value = "1"
                };
                minuteLabelTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = Colors.White
                });
                minuteLabel.Triggers.Add(minuteLabelTrigger);

                minuteBadge.SetValue(Microsoft.Maui.Controls.Border.ContentProperty, minuteLabel);
                grid.Children.Add(minuteBadge);

                // Away side: icon first, description on the right
                var awayLayout = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(20, 0, 0, 0),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(awayLayout, 1);
                awayLayout.SetBinding(VisualElement.IsVisibleProperty, "IsAway");
                // The away side places its icon before the text, mirroring the home side, where
                // the icon comes after the text.
                awayLayout.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));

                var awayDetails = new StackLayout();
                var awayEditItem = new StackLayout { Spacing = 0 };
                awayEditItem.GestureRecognizers.Add(CreateEditPointGesture(page));
                awayEditItem.Children.Add(CreateDescriptionLabel(TextAlignment.Start));
                awayEditItem.Children.Add(CreatePointLabel(TextAlignment.Start));
                awayDetails.Children.Add(awayEditItem);
                awayLayout.Children.Add(awayDetails);
                grid.Children.Add(awayLayout);

                return grid;
            }

            /// <summary>
            /// Taps on either side's text block run the page view model's EditPointCommand with the
            /// row's Point as the parameter. The command path is resolved against the page's
            /// BindingContext, not the row's.
            /// </summary>
            private TapGestureRecognizer CreateEditPointGesture(ScoreRugbyLeagueGamePage page)
            {
                var gesture = new TapGestureRecognizer();
                gesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
                gesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: page));
                return gesture;
            }

            private Label CreateDescriptionLabel(TextAlignment alignment)
            {
                var label = new Label
                {
                    HorizontalTextAlignment = alignment,
                    TextTransform = TextTransform.Uppercase,
                    FontSize = 14d,
                    FontAttributes = FontAttributes.Bold
                };
                label.SetBinding(Label.TextProperty, "Point.ScoreType");
                label.SetValue(Label.TextColorProperty, FindResource("Green"));
                return label;
            }

            /// <summary>
            /// The text comes from passing the whole Point object through the
            /// PointPositionNameDisplayConverter resource, not from a single property.
            /// </summary>
            private Label CreatePointLabel(TextAlignment alignment)
            {
                var label = new Label
                {
                    FontSize = 12d,
                    HorizontalTextAlignment = alignment
                };
                label.SetBinding(Label.TextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter")));
                return label;
            }

            /// <summary>
            /// The icon source is produced by the PointIconImageSourceConverter resource from the
            /// whole Point. Only the height is fixed, and the margin is supplied by the caller so
            /// each side can put its gap toward the text.
            /// </summary>
            private Image CreatePointIcon(Thickness margin)
            {
                var image = new Image
                {
                    HeightRequest = 20d,
                    Margin = margin
                };
                image.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
                return image;
            }

            /// <summary>
            /// Lookup order decides precedence. parentValues is scanned in order, and the first
            /// VisualElement whose own Resources holds the key wins. The application's resources
            /// come next, and a missing key throws KeyNotFoundException. A null parentValues makes
            /// the foreach throw before any lookup.
            /// </summary>
            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
                        return value;
                }

                // Application.Current is checked for null first, so that case also ends in the
                // KeyNotFoundException below.
                if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
