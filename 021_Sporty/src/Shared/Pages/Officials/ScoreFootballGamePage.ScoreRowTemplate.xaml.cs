/*
 * Builds the football scoring page's item template in code: each row is a two-column grid with a
 * home-side stack on the left, an away-side stack on the right and a minute badge centred across
 * both. Every row reads its item's IsHome, IsAway, Point and GameEventMinute through bindings.
 * Colours and converters are fetched by key through GetResource, which searches the page's
 * resources before the application's. Tapping a details stack passes the item's Point to
 * EditPointCommand on the binding context of the element found under the name "Page".
 */
using System.Collections.Generic;
using Autofac.Extras.CommonServiceLocator;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using Sporty.Api.Officials;
using Sporty.Controls;
using Sporty.Shared;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;
using Grid = Microsoft.Maui.Controls.Grid;
using DataTemplate = Microsoft.Maui.Controls.DataTemplate;

namespace Sporty.Shared.Pages.Officials;
/// <summary>
/// ScoreFootballGamePage page.
/// </summary>
public partial class ScoreFootballGamePage : ContentPage
{
    /// <summary>
    /// The factory runs once per item, so each row gets its own controls. Both side stacks are
    /// always built, and their IsVisible bindings decide which one shows.
    /// </summary>
    private DataTemplate CreateScoreRowTemplate()
    {
        return new DataTemplate(() =>
        {
            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var homeStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, 0, 20, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            // The home side puts details before the icon and the away side reverses that order, so
            // each icon sits beside the central badge.
            Grid.SetColumn(homeStack, 0);
            homeStack.SetBinding(VisualElement.IsVisibleProperty, "IsHome");
            homeStack.Children.Add(CreatePointDetails(TextAlignment.End));
            homeStack.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
            grid.Children.Add(homeStack);

            // The badge is 30 wide and centred over both columns, so it reaches 15 into each
            // column. The 20 inner margins on the two side stacks keep them clear of it.
            grid.Children.Add(CreateMinuteBadge());

            var awayStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(awayStack, 1);
            awayStack.SetBinding(VisualElement.IsVisibleProperty, "IsAway");
            awayStack.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
            awayStack.Children.Add(CreatePointDetails(TextAlignment.Start));
            grid.Children.Add(awayStack);

            return grid;
        });
    }

    private StackLayout CreatePointDetails(TextAlignment alignment)
    {
        var detailsStack = new StackLayout { Spacing = 0 };

        var tapGesture = new TapGestureRecognizer();
        // The row's BindingContext is the list item, so the parameter comes from the item while
        // the command binding takes the named page element as its source.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
            new Binding("BindingContext.EditPointCommand", source: FindByName("Page")));
        detailsStack.GestureRecognizers.Add(tapGesture);

        var scoreTypeLabel = new Label
        {
            HorizontalTextAlignment = alignment,
            TextTransform = TextTransform.Uppercase,
            FontSize = 14,
            FontAttributes = FontAttributes.Bold
        };
        scoreTypeLabel.SetBinding(Label.TextProperty, "Point.ScoreType");
        // The resource is applied once as a plain value, in the same way as a static resource.
        scoreTypeLabel.SetValue(Label.TextColorProperty, GetResource("Green"));
        detailsStack.Children.Add(scoreTypeLabel);

        var positionLabel = new Label
        {
            FontSize = 12,
            HorizontalTextAlignment = alignment
        };
        // The whole Point goes to the converter, which produces the position text.
        positionLabel.SetBinding(Label.TextProperty,
            new Binding("Point", converter: (IValueConverter)GetResource("PointPositionNameDisplayConverter")));
        detailsStack.Children.Add(positionLabel);

        return detailsStack;
    }

    private Image CreatePointIcon(Thickness margin)
    {
        var pointIcon = new Image
        {
            HeightRequest = 20,
            Margin = margin,
            WidthRequest = 20
        };
        // As with the position label, the converter maps the whole Point to an image source.
        pointIcon.SetBinding(Image.SourceProperty,
            new Binding("Point", converter: (IValueConverter)GetResource("PointIconImageSourceConverter")));
        return pointIcon;
    }

    private PancakeView CreateMinuteBadge()
    {
        var minuteBadge = new PancakeView
        {
            HorizontalOptions = LayoutOptions.Center,
            HeightRequest = 30,
            WidthRequest = 30,
            VerticalOptions = LayoutOptions.Center,
            BackgroundColor = Colors.White
        };
        // Column 0 with a span of 2, together with Center options, places the badge in the middle
        // of the row.
        Grid.SetColumn(minuteBadge, 0);
        Grid.SetColumnSpan(minuteBadge, 2);
        minuteBadge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));

        // The border comes from the markup extension's ProvideValue, which is called directly with
        // no service provider.
        var borderExtension = new BorderMarkupExtension { Thickness = 1 };
        borderExtension.SetValue(BorderMarkupExtension.ColorProperty, GetResource("Green"));
        minuteBadge.SetValue(PancakeView.BorderProperty,
            ((IMarkupExtension<BorderMarkup>)borderExtension).ProvideValue(null));

        // When Point.PointValue matches "1", the badge is filled green; the label trigger below
        // turns its text white so it stays readable on that fill.
        var badgeTrigger = new DataTrigger(typeof(PancakeView))
        {
            Binding = new Binding("Point.PointValue"),
            Value = "1"
        };
        badgeTrigger.Setters.Add(new Setter
        {
            Property = VisualElement.BackgroundColorProperty,
            Value = GetResource("Green")
        });
        minuteBadge.Triggers.Add(badgeTrigger);

        // The FormattedText assigned below is what the label shows, not this Text.
        var minuteLabel = new Label
        {
            Text = "38`",
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        minuteLabel.SetValue(Label.FontSizeProperty, GetResource("FontSizeMicro"));
        minuteLabel.SetValue(Label.TextColorProperty, GetResource("Green"));

        // The bound minute followed by a literal apostrophe, so a GameEventMinute of 12 renders as
        // 12'.
        var minuteSpan = new Span();
        minuteSpan.SetBinding(Span.TextProperty, "GameEventMinute");
        var formattedMinute = new FormattedString();
        formattedMinute.Spans.Add(minuteSpan);
        formattedMinute.Spans.Add(new Span { Text = "'" });
        minuteLabel.FormattedText = formattedMinute;

        var labelTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding("Point.PointValue"),
            Value = "1"
        };
        labelTrigger.Setters.Add(new Setter
        {
            Property = Label.TextColorProperty,
            Value = Colors.White
        });
        minuteLabel.Triggers.Add(labelTrigger);

        minuteBadge.Content = minuteLabel;
        return minuteBadge;
    }

    /// <summary>
    /// Page resources shadow application resources with the same key. Because a missing key throws
    /// here, during row creation, a misspelt key fails as soon as the template is instantiated.
    /// </summary>
    private object GetResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Microsoft.Maui.Controls.Application.Current != null
            && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
