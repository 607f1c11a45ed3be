/*
 * Builds in code the view for one row of a touch score timeline, as a two-column grid with a home
 * side, an away side and a minute badge centred across both. Every binding except the edit command
 * resolves against the row's own data item, using its Point, IsHome, IsAway and GameEventMinute
 * properties. Tapping either side's details runs the page's EditPointCommand with that row's
 * Point. Colours, converters and sizes come from FindResource, which checks the page's resources
 * before the application's.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
        /// <summary>
        /// Page-level resources win over application-level ones with the same key. If neither
        /// dictionary has the key, the application dictionary's indexer throws rather than
        /// returning null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        /// <summary>
        /// A new recognizer is made on each call so that each side's details get their own. The
        /// parameter binding uses the element's inherited row item. The command binding uses the
        /// page as its source, so the path reaches the page's view model instead of the row.
        /// </summary>
        private TapGestureRecognizer CreateEditPointGesture()
        {
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this));
            return tapGesture;
        }

        /// <summary>
        /// Called once per row; the casts below throw if a resource holds a different type, such as
        /// FontSizeMicro not being a boxed double.
        /// </summary>
        private View CreateScoreRowView()
        {
            var grid = new Grid();
            // Two equal star columns split the width in half, with home content pushed to the end
            // of the left half and away content to the start of the right half.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Home side
            var homeLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, 0, 20, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(homeLayout, 0);
            // Visibility of each side is bound separately, so a row shows whichever sides its item
            // flags.
            homeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));

            var homeDetails = new StackLayout { Spacing = 0 };
            homeDetails.GestureRecognizers.Add(CreateEditPointGesture());

            var homeScoreType = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                TextTransform = TextTransform.Uppercase,
                TextColor = (Color)FindResource("TouchPrimary"),
                FontSize = 14,
                FontAttributes = FontAttributes.Bold
            };
            homeScoreType.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
            homeDetails.Children.Add(homeScoreType);

            var homePosition = new Label
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.End
            };
            // The SportType resource is read once, when the row is built, and passed to the
            // converter as its parameter.
            homePosition.SetBinding(Label.TextProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"),
                converterParameter: FindResource("SportType")));
            homeDetails.Children.Add(homePosition);

            homeLayout.Children.Add(homeDetails);

            var homeIcon = new Image
            {
                HeightRequest = 20,
                Margin = new Thickness(10, 0, 0, 0)
            };
            homeIcon.SetBinding(Image.SourceProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
            homeLayout.Children.Add(homeIcon);

            grid.Children.Add(homeLayout);

            // Minute badge
            var minuteBadge = new PancakeView
            {
                HorizontalOptions = LayoutOptions.Center,
                CornerRadius = new CornerRadius(15),
                HeightRequest = 30,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.Center,
                Border = new Xamarin.Forms.PancakeView.Border
                {
                    Color = (Color)FindResource("TouchPrimary"),
                    Thickness = 1
                },
                BackgroundColor = Color.White
            };
            Grid.SetColumn(minuteBadge, 0);
            // Placed in column 0 with a span of 2, the badge covers the whole row and Center puts
            // it on the middle dividing line.
            Grid.SetColumnSpan(minuteBadge, 2);

            // When the score type is "Try" the badge fills with TouchPrimary. The matching label
            // trigger below turns the text white, inverting the normal white-fill, primary-text
            // look.
            var badgeTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("Point.ScoreType"),
                Value = "Try"
            };
            badgeTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = FindResource("TouchPrimary")
            });
            minuteBadge.Triggers.Add(badgeTrigger);

            var minuteLabel = new Label
            {
                Text = "38`",
                FontSize = (double)FindResource("FontSizeMicro"),
                TextColor = (Color)FindResource("TouchPrimary"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            // The shown text comes from this formatted string: the bound minute followed by an
            // apostrophe, so a minute of 38 displays as 38'.
            var minuteSpan = new Span();
            minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
            var formattedMinute = new FormattedString();
            formattedMinute.Spans.Add(minuteSpan);
            formattedMinute.Spans.Add(new Span { Text = "'" });
            minuteLabel.FormattedText = formattedMinute;

            var minuteTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Point.ScoreType"),
                Value = "Try"
            };
            minuteTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = Color.White
            });
            minuteLabel.Triggers.Add(minuteTrigger);

            minuteBadge.Content = minuteLabel;
            grid.Children.Add(minuteBadge);

            // Away side
            var awayLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            Grid.SetColumn(awayLayout, 1);
            awayLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));

            var awayIcon = new Image
            {
                HeightRequest = 20,
                Margin = new Thickness(0, 0, 10, 0)
            };
            awayIcon.SetBinding(Image.SourceProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
            awayLayout.Children.Add(awayIcon);

            var awayDetails = new StackLayout { Spacing = 0 };
            // Uses a separate recognizer from the home side, since one recognizer instance is not
            // shared between two elements.
            awayDetails.GestureRecognizers.Add(CreateEditPointGesture());

            var awayScoreType = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                TextTransform = TextTransform.Uppercase,
                TextColor = (Color)FindResource("TouchPrimary"),
                FontSize = 14,
                FontAttributes = FontAttributes.Bold
            };
            awayScoreType.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
            awayDetails.Children.Add(awayScoreType);

            var awayPosition = new Label
            {
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Start
            };
            // Same converter and parameter as the home side; only the alignment differs so the
            // text reads away from the centre.
            awayPosition.SetBinding(Label.TextProperty, new Binding("Point",
                converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter"),
                converterParameter: FindResource("SportType")));
            awayDetails.Children.Add(awayPosition);

            awayLayout.Children.Add(awayDetails);

            grid.Children.Add(awayLayout);

            return grid;
        }
    }
}
