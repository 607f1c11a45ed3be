/*
 * Builds in code the row template for a touch rugby score list. Each row is a two-column grid with
 * a home block on the left, an away block on the right and a round minute badge over the centre.
 * The row's IsHome and IsAway flags set which side blocks are visible. Colours, font sizes,
 * converters and the sport type are looked up for each row through FindTemplateResource, which
 * checks the page's resources before the application's. Tapping either side's text block sends the
 * row's Point to the page view model's EditPointCommand.
 */
using System;
using Sporty.Shared.Translations;
using Sporty.Shared.Util;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreTouchRugbyGamePage : ContentPage, Interfaces.IPage
    {
        /// <summary>
        /// Returns the page-level resource when there is one, and otherwise reads
        /// Application.Current.Resources through its indexer, so a key found in neither dictionary
        /// throws instead of returning null.
        /// </summary>
        private object FindTemplateResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// The command parameter binds to the row item's Point. The command binds through the page
        /// itself (source: this), so it reaches the page's BindingContext and not the row item. A
        /// new recognizer is built for each text block that uses it.
        /// </summary>
        private TapGestureRecognizer CreateEditPointGesture()
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this));
            return tap;
        }

        private DataTemplate CreateScoreRowTemplate()
        {
            return new DataTemplate(() =>
            {
                // The colour is resolved inside the factory, so it is read each time a row is
                // created; the cast throws if the resource is not a Color.
                var touchPrimary = (Color)FindTemplateResource("TouchPrimary");

                var grid = new Grid();
                // Two equal star columns split the row in half; on a row 360 wide, each side gets
                // 180.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // Home side
                var homeStack = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(0, 0, 20, 0),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                // The badge is 30 wide and centred on the column split, so it reaches 15 into each
                // column. This block's right margin of 20 leaves a gap of 5 between the home block
                // and the badge.
                Grid.SetColumn(homeStack, 0);
                // When IsHome is false the whole home block is hidden, including its tap target.
                homeStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));

                var homeTextStack = new StackLayout { Spacing = 0 };
                homeTextStack.GestureRecognizers.Add(CreateEditPointGesture());

                var homeScoreTypeLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    TextTransform = TextTransform.Uppercase,
                    TextColor = touchPrimary,
                    FontSize = 14,
                    FontAttributes = FontAttributes.Bold
                };
                homeScoreTypeLabel.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
                homeTextStack.Children.Add(homeScoreTypeLabel);

                var homePositionLabel = new Label { FontSize = 12 };
                // The converter gets the whole Point, with the SportType resource as its
                // parameter, exactly as the away label does.
                homePositionLabel.SetBinding(Label.TextProperty, new Binding("Point",
                    converter: (IValueConverter)FindTemplateResource("PointPositionNameDisplayConverter"),
                    converterParameter: FindTemplateResource("SportType")));
                homePositionLabel.HorizontalTextAlignment = TextAlignment.End;
                homeTextStack.Children.Add(homePositionLabel);

                homeStack.Children.Add(homeTextStack);

                var homeIcon = new Image
                {
                    HeightRequest = 20,
                    Margin = new Thickness(10, 0, 0, 0)
                };
                // The icon comes after the text, so on the home side it sits nearest the centre
                // badge.
                homeIcon.SetBinding(Image.SourceProperty, new Binding("Point",
                    converter: (IValueConverter)FindTemplateResource("PointIconImageSourceConverter")));
                homeStack.Children.Add(homeIcon);

                grid.Children.Add(homeStack);

                // Minute badge
                var minuteBadge = new Xamarin.Forms.PancakeView.PancakeView
                {
                    HorizontalOptions = LayoutOptions.Center,
                    CornerRadius = new CornerRadius(15),
                    HeightRequest = 30,
                    WidthRequest = 30,
                    VerticalOptions = LayoutOptions.Center,
                    Border = new Border { Color = touchPrimary, Thickness = 1 },
                    BackgroundColor = Color.White
                };
                // Placing the badge in column 0 with a span of 2 centres it across the full row,
                // so it sits over the split between the columns.
                Grid.SetColumn(minuteBadge, 0);
                Grid.SetColumnSpan(minuteBadge, 2);

                // When Point.ScoreType equals "Try" the badge fills with the primary colour; any
                // other value keeps the white fill with a primary border.
                var badgeTryTrigger = new DataTrigger(typeof(Xamarin.Forms.PancakeView.PancakeView))
                {
                    Binding = new Binding("Point.ScoreType"),
                    Value = "Try"
                };
                badgeTryTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = touchPrimary });
                minuteBadge.Triggers.Add(badgeTryTrigger);

                var minuteLabel = new Label
                {
                    Text = "38`",
                    FontSize = (double)FindTemplateResource("FontSizeMicro"),
                    TextColor = touchPrimary,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center
                };

                // The label's FormattedText takes over from its Text value. It shows
                // GameEventMinute followed by a literal apostrophe, so 38 renders as 38'.
                var minuteSpan = new Span();
                minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
                var formattedMinute = new FormattedString();
                formattedMinute.Spans.Add(minuteSpan);
                formattedMinute.Spans.Add(new Span { Text = "'" });
                minuteLabel.FormattedText = formattedMinute;

                // This trigger pairs with the badge trigger above. On a try, the text turns white
                // so the minute stays readable on the filled badge.
                var labelTryTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("Point.ScoreType"),
                    Value = "Try"
                };
                labelTryTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
                minuteLabel.Triggers.Add(labelTryTrigger);

                minuteBadge.Content = minuteLabel;
                grid.Children.Add(minuteBadge);

                // Away side
                var awayStack = new StackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(20, 0, 0, 0),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                // The away block mirrors the home block: it is in column 1, has a left margin of
                // 20 and starts at the centre edge.
                Grid.SetColumn(awayStack, 1);
                awayStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));

                var awayIcon = new Image
                {
                    HeightRequest = 20,
                    Margin = new Thickness(0, 0, 10, 0)
                };
                // The icon comes before the text, so on both sides the icon sits next to the
                // badge.
                awayIcon.SetBinding(Image.SourceProperty, new Binding("Point",
                    converter: (IValueConverter)FindTemplateResource("PointIconImageSourceConverter")));
                awayStack.Children.Add(awayIcon);

                var awayTextStack = new StackLayout { Spacing = 0 };
                awayTextStack.GestureRecognizers.Add(CreateEditPointGesture());

                var awayScoreTypeLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    TextTransform = TextTransform.Uppercase,
                    TextColor = touchPrimary,
                    FontSize = 14,
                    FontAttributes = FontAttributes.Bold
                };
                awayScoreTypeLabel.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
                awayTextStack.Children.Add(awayScoreTypeLabel);

                var awayPositionLabel = new Label { FontSize = 12 };
                awayPositionLabel.SetBinding(Label.TextProperty, new Binding("Point",
                    converter: (IValueConverter)FindTemplateResource("PointPositionNameDisplayConverter"),
                    converterParameter: FindTemplateResource("SportType")));
                awayPositionLabel.HorizontalTextAlignment = TextAlignment.Start;
                awayTextStack.Children.Add(awayPositionLabel);

                awayStack.Children.Add(awayTextStack);

                grid.Children.Add(awayStack);

                // The grid is the root view of each row, and its bindings resolve against the item
                // the list assigns as that row's BindingContext.
                return grid;
            });
        }
    }
}
