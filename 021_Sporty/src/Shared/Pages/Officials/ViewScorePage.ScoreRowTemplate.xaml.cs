/*
 * Builds in code the data template for one row of the officials' score list, where each row shows
 * a single game event. CreateScoreRowTemplate hands CreateScoreRowView to a DataTemplate as a
 * factory, so each row gets its own grid: home details in the left column, away details in the
 * right, and a round minute badge centered across both. CreatePointDetails and CreatePointIcon
 * serve both sides, with alignment and margins mirrored. Bindings without a source resolve against
 * the row's item, while those with source: this reach the page's view model. GetResource looks up
 * styles and converters in the page's resources first, then in the application's.
 */
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Controls;
namespace Sporty.Shared.Pages.Officials
{
    /// <summary>
    /// Page for Officials to View Board and Event Scores
    /// </summary>
    public partial class ViewScorePage : ContentPage
    {

        /// <summary>
        /// Template for a score row: home events on the left, the event minute in the middle, away events on the right
        /// </summary>
        private DataTemplate CreateScoreRowTemplate()
        {
            // The factory runs once per realized item, so rows never share view instances.
            return new DataTemplate(CreateScoreRowView);
        }

        private object CreateScoreRowView()
        {
            var grid = new Grid();
            // The two columns are equal star widths, so the badge spanning both sits exactly on
            // the center line.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var homeStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0, 0, 20, 0),
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(homeStack, 0);
            // Both side stacks are built for every row, and only the IsHome and IsAway values
            // decide which ones appear; if both are true, both show.
            homeStack.SetBinding(VisualElement.IsVisibleProperty, "IsHome");
            // Details come before the icon here, which places the icon next to the center badge;
            // the away side reverses this order.
            homeStack.Children.Add(CreatePointDetails(TextAlignment.End));
            homeStack.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));
            grid.Children.Add(homeStack);

            var minuteBadge = new PancakeView
            {
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(minuteBadge, 0);
            Grid.SetColumnSpan(minuteBadge, 2);
            // A radius of 15 is half the 30 by 30 size, which makes the badge a circle.
            minuteBadge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));
            var border = new BorderMarkupExtension { Thickness = 1 };
            border.SetValue(BorderMarkupExtension.ColorProperty, GetResource("Green"));
            // The markup extension is called directly through its interface with no service
            // provider, and its result becomes the badge border.
            minuteBadge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null));
            minuteBadge.BackgroundColor = Colors.White;
            // When Point.PointValue equals "1", the badge fills green; otherwise it stays white
            // with a green border.
            var badgeTrigger = new DataTrigger(typeof(PancakeView))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            badgeTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource("Green") });
            minuteBadge.Triggers.Add(badgeTrigger);

            // The FormattedText assigned below takes precedence over this Text value.
            var minuteLabel = new Label { Text = "38`" };
            // The FontSizeMicro resource must be an OnPlatform<double>; the cast picks the value
            // for the running platform.
            minuteLabel.FontSize = (double)(OnPlatform<double>)GetResource("FontSizeMicro");
            minuteLabel.SetValue(Label.TextColorProperty, GetResource("Green"));
            minuteLabel.HorizontalTextAlignment = TextAlignment.Center;
            minuteLabel.VerticalTextAlignment = TextAlignment.Center;
            var minuteSpan = new Span();
            // The minute is followed by an apostrophe span, so a GameEventMinute of 38 reads as
            // 38'.
            minuteSpan.SetBinding(Span.TextProperty, "GameEventMinute");
            var minuteText = new FormattedString();
            minuteText.Spans.Add(minuteSpan);
            minuteText.Spans.Add(new Span { Text = "'" });
            minuteLabel.FormattedText = minuteText;
            var minuteTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Point.PointValue"),
                Value = "1"
            };
            // This pairs with the badge trigger, turning the text white on the green fill so it
            // stays readable.
            minuteTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.White });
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
            awayStack.SetBinding(VisualElement.IsVisibleProperty, "IsAway");
            awayStack.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
            awayStack.Children.Add(CreatePointDetails(TextAlignment.Start));
            grid.Children.Add(awayStack);

            return grid;
        }

        /// <summary>
        /// Score type, player position and report link of a point, tappable to submit a report
        /// </summary>
        private StackLayout CreatePointDetails(TextAlignment alignment)
        {
            var details = new StackLayout { Spacing = 0 };
            // The tap covers the whole details stack, not just the report link, and passes the
            // row's Point to the page view model's SubmitReportCommand. The command needs source:
            // this because the row's context is the item.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Point");
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SubmitReportCommand", source: this));
            details.GestureRecognizers.Add(tap);

            var scoreTypeLabel = new Label
            {
                HorizontalTextAlignment = alignment,
                TextTransform = TextTransform.Uppercase,
                FontSize = 14,
                FontAttributes = FontAttributes.Bold
            };
            // This label and setScoreTypeLabel show the same ScoreType, but opposite
            // IsSetBasedSport bindings keep exactly one visible. Non-set sports get green text;
            // set-based sports get black text at a fixed height.
            scoreTypeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Fixture.IsSetBasedSport", converter: (IValueConverter)GetResource("InverseBoolValueConverter"), source: this));
            scoreTypeLabel.SetBinding(Label.TextProperty, "Point.ScoreType");
            scoreTypeLabel.SetValue(Label.TextColorProperty, GetResource("Green"));
            details.Children.Add(scoreTypeLabel);

            var setScoreTypeLabel = new Label
            {
                HorizontalTextAlignment = alignment,
                TextTransform = TextTransform.Uppercase,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Colors.Black,
                HeightRequest = 20,
                FontSize = 14,
                FontAttributes = FontAttributes.Bold
            };
            setScoreTypeLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.Fixture.IsSetBasedSport", source: this));
            setScoreTypeLabel.SetBinding(Label.TextProperty, "Point.ScoreType");
            details.Children.Add(setScoreTypeLabel);

            var positionLabel = new Label
            {
                FontSize = 12,
                WidthRequest = 130,
                LineBreakMode = LineBreakMode.WordWrap,
                HorizontalTextAlignment = alignment
            };
            // The converter receives the whole Point rather than one property. The 130 width with
            // word wrap lets long position names break onto more lines.
            positionLabel.SetBinding(Label.TextProperty, new Binding("Point", converter: (IValueConverter)GetResource("PointPositionNameDisplayConverter")));
            positionLabel.Behaviors.Add(new AutoHeightBehaviour());
            details.Children.Add(positionLabel);

            var reportStack = new StackLayout();
            // The outer stack carries the page-level condition and the inner label carries the
            // point-level one, so the link shows only when both are true.
            reportStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.CanUserSubmitReports", source: this));
            var reportLabel = new Label
            {
                FontSize = 10,
                Text = "Submit Report",
                HorizontalTextAlignment = alignment,
                TextDecorations = TextDecorations.Underline,
                TextColor = Colors.Blue
            };
            reportLabel.SetBinding(VisualElement.IsVisibleProperty, "Point.CanSubmitReport");
            reportStack.Children.Add(reportLabel);
            details.Children.Add(reportStack);

            return details;
        }

        /// <summary>
        /// Icon of the point's type
        /// </summary>
        private Image CreatePointIcon(Thickness margin)
        {
            var icon = new Image
            {
                HeightRequest = 20,
                Margin = margin,
                WidthRequest = 20
            };
            // The icon comes from the whole Point through the converter, so both sides show the
            // same icon for the same point.
            icon.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)GetResource("PointIconImageSourceConverter")));
            return icon;
        }

        private object GetResource(string key)
        {
            // Page resources take priority, so a page can override an application-wide key of the
            // same name.
            if (Resources.TryGetValue(key, out var value))
                return value;
            if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
                return value;
            // When neither dictionary has the key, the result is null. Casting null to
            // IValueConverter succeeds, which leaves that binding without a converter.
            return null;
        }
    }
}
