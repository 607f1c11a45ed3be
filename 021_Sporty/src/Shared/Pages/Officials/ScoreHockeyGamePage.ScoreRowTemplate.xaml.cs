/*
 * Builds the row template for a list of scored hockey points, where each row is a grid with two
 * equal columns. The home or away side is shown according to the row's IsHome and IsAway values,
 * and a round badge showing the event minute sits centred across both columns. Two helpers build
 * the tappable score details and the point icon, and both get the same converters and colours
 * through FindResource. FindResource checks the page's resources first, then the application's,
 * and returns null when neither has the key.
 */
using System;
using System.Runtime.CompilerServices;
using Autofac;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Officials;


[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreHockeyGamePage : ContentPage
{

    /// <summary>
    /// Each row the template realizes runs the lambda again, so every row gets its own grid,
    /// bindings and triggers, all resolved against that row's item.
    /// </summary>
    private DataTemplate CreateScoreRowTemplate()
    {
        return new DataTemplate(() =>
        {
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star)
                }
            };

            // Home content fills column 0 and is pushed right, towards the badge, by End alignment
            // and a 20-unit right margin; the details come before the icon so the icon sits
            // nearest the centre.
            var homeLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, 0, 20, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(homeLayout, 0);
            homeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));
            homeLayout.Children.Add(CreatePointDetails(TextAlignment.End));
            homeLayout.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
            grid.Children.Add(homeLayout);

            // This is looked up once per row and reused by the border, the minute colour and both
            // trigger setters.
            var green = FindResource("Green");

            var badge = new PancakeView
            {
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Colors.White
            };
            // Spanning both columns lets Center place the badge at the grid's midpoint; with a 30
            // by 30 size, the radius of 15 makes it a circle.
            Grid.SetColumn(badge, 0);
            Grid.SetColumnSpan(badge, 2);
            badge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));

            var borderExtension = new BorderMarkupExtension();
            borderExtension.SetValue(BorderMarkupExtension.ColorProperty, green);
            borderExtension.Thickness = 1;
            badge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)borderExtension).ProvideValue(null));

            // The bound value is compared with "1". When it matches, the badge fills green;
            // otherwise the white background stays.
            var badgeTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            badgeTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = green });
            badge.Triggers.Add(badgeTrigger);

            var minuteLabel = new Label
            {
                Text = "38`"
            };
            minuteLabel.SetValue(Label.FontSizeProperty, FindResource("FontSizeMicro"));
            minuteLabel.SetValue(Label.TextColorProperty, green);
            minuteLabel.HorizontalTextAlignment = TextAlignment.Center;
            minuteLabel.VerticalTextAlignment = TextAlignment.Center;

            // The minute text is the bound GameEventMinute followed by an apostrophe, so 38 shows
            // as 38'.
            var minuteSpan = new Span();
            minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
            minuteLabel.FormattedText = new FormattedString
            {
                Spans =
                {
                    minuteSpan,
                    new Span { Text = "'" }
                }
            };

            // This mirrors the badge trigger: when PointValue is "1", the minute turns white to
            // stay readable on the green fill. For any other value it stays green on white.
            var minuteTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            minuteTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
            minuteLabel.Triggers.Add(minuteTrigger);

            badge.SetValue(Border.ContentProperty, minuteLabel);
            grid.Children.Add(badge);

            // The away side mirrors the home side, with the icon first, Start alignment and the
            // margin on the left, so again the icon is nearest the badge.
            var awayLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(awayLayout, 1);
            awayLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));
            awayLayout.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
            awayLayout.Children.Add(CreatePointDetails(TextAlignment.Start));
            grid.Children.Add(awayLayout);

            return grid;
        });
    }

    /// <summary>
    /// The alignment is End for the home side and Start for the away side, so both labels line up
    /// towards the centre.
    /// </summary>
    private StackLayout CreatePointDetails(TextAlignment alignment)
    {
        var details = new StackLayout { Spacing = 0 };

        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
        // Using the page as the source lets the command come from the page's binding context, not
        // the row item. The row's Point is passed as the parameter.
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this));
        details.GestureRecognizers.Add(tap);

        var scoreTypeLabel = new Label
        {
            HorizontalTextAlignment = alignment,
            TextTransform = TextTransform.Uppercase,
            FontSize = 14,
            FontAttributes = FontAttributes.Bold
        };
        scoreTypeLabel.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
        scoreTypeLabel.SetValue(Label.TextColorProperty, FindResource("Green"));
        details.Children.Add(scoreTypeLabel);

        var positionLabel = new Label
        {
            FontSize = 12,
            HorizontalTextAlignment = alignment
        };
        // The converter receives the whole Point object rather than a single property.
        positionLabel.SetBinding(Label.TextProperty,
            new Binding("Point", converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter")));
        details.Children.Add(positionLabel);

        return details;
    }

    private Image CreatePointIcon(Thickness margin)
    {
        var icon = new Image
        {
            HeightRequest = 20,
            Margin = margin
        };
        icon.SetBinding(Image.SourceProperty,
            new Binding("Point", converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
        return icon;
    }

    /// <summary>
    /// Page resources take precedence over application resources with the same key.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        var application = Microsoft.Maui.Controls.Application.Current;
        return application != null && application.Resources.TryGetValue(key, out value) ? value : null;
    }
}
