/*
 * Builds in code the data template for one scored point row, plus a helper that appends event text
 * to the points list. Each row is a two-column grid: a home part in the left column shown when
 * IsHome, an away part in the right column shown when IsAway, and a minute badge centred across
 * both. The local helpers resolve resources and build the tappable score-type label and the point
 * icon, which the two sides add in mirrored order. Tapping either label sends the row's Point to
 * the page view model's EditPointCommand.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreSetsGamePage : Microsoft.Maui.Controls.ContentPage
{

    private DataTemplate CreateScoreRowTemplate()
    {
        // Looks in the page's own resources first and falls back to the application's, whose
        // indexer throws if the key is missing there as well.
        object Resource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Microsoft.Maui.Controls.Application.Current.Resources[key];

        VerticalStackLayout CreateEditPointStack(TextAlignment horizontalAlignment, TextAlignment verticalAlignment)
        {
            var tap = new TapGestureRecognizer();
            // The row item's Point becomes the command parameter, so the command receives the
            // point that was tapped.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
            // Uses the page as the binding source because the row's BindingContext is its item,
            // while the command lives on the page's view model.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this));

            var label = new Label
            {
                HorizontalTextAlignment = horizontalAlignment,
                VerticalTextAlignment = verticalAlignment,
                TextTransform = TextTransform.Uppercase,
                TextColor = Colors.Black,
                FontSize = 14,
                FontAttributes = FontAttributes.Bold
            };
            label.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));

            var stack = new VerticalStackLayout { Spacing = 0, HeightRequest = 20 };
            stack.GestureRecognizers.Add(tap);
            stack.Children.Add(label);
            return stack;
        }

        Image CreatePointIcon(Thickness margin)
        {
            var image = new Image { HeightRequest = 20, Margin = margin };
            // The converter is looked up once for each row the template builds and maps the whole
            // Point to an image source.
            image.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)Resource("PointIconImageSourceConverter")));
            return image;
        }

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

            var homeStack = new HorizontalStackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, 0, 20, 0),
                HorizontalOptions = LayoutOptions.End
            };
            // The 30-wide badge is centred on the column boundary, so it reaches 15 into each
            // column. The 20 margin here and on the away side leaves a 5 gap beside it.
            Grid.SetColumn(homeStack, 0);
            homeStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));
            homeStack.Children.Add(CreateEditPointStack(TextAlignment.End, TextAlignment.Center));
            homeStack.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
            grid.Children.Add(homeStack);

            var border = new BorderMarkupExtension { Thickness = 1 };
            border.SetValue(BorderMarkupExtension.ColorProperty, Resource("Green"));

            var minuteBadge = new PancakeView
            {
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Colors.White
            };
            Grid.SetColumn(minuteBadge, 0);
            Grid.SetColumnSpan(minuteBadge, 2);
            minuteBadge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));
            // Runs the border markup extension in code with no service provider to get the green,
            // 1-thick border value.
            minuteBadge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null));

            // When Point.PointValue matches "1", the badge fill changes from white to the Green
            // resource.
            var badgeTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            badgeTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Resource("Green") });
            minuteBadge.Triggers.Add(badgeTrigger);

            var minuteLabel = new Label
            {
                Text = "38`",
                FontSize = (double)(OnPlatform<double>)Resource("FontSizeMicro"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            minuteLabel.SetValue(Label.TextColorProperty, Resource("Green"));

            var minuteSpan = new Span();
            minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
            // The bound minute is followed by a literal apostrophe, so a minute of 38 shows as
            // 38'.
            minuteLabel.FormattedText = new FormattedString
            {
                Spans = { minuteSpan, new Span { Text = "'" } }
            };

            // Switches the text to white under the same condition as the badge trigger, so the
            // minute stays readable on the green fill instead of green on green.
            var minuteTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            minuteTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
            minuteLabel.Triggers.Add(minuteTrigger);

            minuteBadge.Content = minuteLabel;
            grid.Children.Add(minuteBadge);

            var awayStack = new HorizontalStackLayout
            {
                Spacing = 0,
                Margin = new Thickness(20, 0, 0, 0),
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(awayStack, 1);
            awayStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));
            awayStack.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
            awayStack.Children.Add(CreateEditPointStack(TextAlignment.Start, TextAlignment.End));
            grid.Children.Add(awayStack);

            return grid;
        });
    }

    /// <summary>
    /// This is null whenever the BindingContext is not a ScoreSetsGamePageModel.
    /// </summary>
    private ScoreSetsGamePageModel ViewModel => BindingContext as ScoreSetsGamePageModel;

    /// <summary>
    /// Shows a recent event (sent by RecentEventMessage) at the end of the points list.
    /// </summary>
    private async Task AddRecentEvent(string recentEvent)
    {
        PointsList.Children.Add(new Label { Text = recentEvent, HorizontalOptions = LayoutOptions.Center, FontSize = 12 });
        // Jumps to the end without animation so the label just added is in view.
        await Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, false);
    }
}
