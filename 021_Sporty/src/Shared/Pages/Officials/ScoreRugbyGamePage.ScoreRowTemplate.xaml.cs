/*
 * Builds in code the view for one row of the rugby score list: a two-column grid with a minute
 * badge spanning both columns, plus a home or an away stack that shows according to the item's
 * IsHome and IsAway flags. Each part binds to the row's binding context, reading Point, its
 * ScoreType and PointValue, and GameEventMinute. Helpers build the repeated labels, icons and tap
 * recognizers, and FindResource looks up each resource, first in the page's resources and then in
 * the application's.
 */
namespace Sporty.Shared.Pages.Officials;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Controls;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;

public partial class ScoreRugbyGamePage : ContentPage
{

	// Builds one row of the score list for a ScoreRow item.
	private object LoadScoreRowTemplate()
	{
		var grid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
				new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
			}
		};
		// The grid, the home text stack and the away stack each get their own recognizer from
		// CreateEditPointTap, so any of them sends the same Point to the edit command.
		grid.GestureRecognizers.Add(CreateEditPointTap());

		// Home side
		var homeTextStack = new StackLayout
		{
			Spacing = 0,
			Children =
			{
				CreateScoreTypeLabel(TextAlignment.End),
				CreatePositionLabel(TextAlignment.End)
			}
		};
		homeTextStack.GestureRecognizers.Add(CreateEditPointTap());

		var homeStack = new StackLayout
		{
			Spacing = 0,
			Margin = new Thickness(0, 0, 20, 0),
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.End,
			Children =
			{
				homeTextStack,
				CreatePointIcon(new Thickness(10, 0, 0, 0))
			}
		};
		Grid.SetColumn(homeStack, 0);
		// Only the side matching the item's flag is shown, while the minute badge stays visible
		// either way.
		homeStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));
		grid.Children.Add(homeStack);

		// Minute badge
		var minuteText = new FormattedString();
		var minuteSpan = new Span();
		// The bound minute is followed by a literal apostrophe span, so a GameEventMinute of 38
		// displays as 38'.
		minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
		minuteText.Spans.Add(minuteSpan);
		minuteText.Spans.Add(new Span { Text = "'" });

		var minuteLabel = new Label
		{
			Text = "38`",
			FontSize = (double)(OnPlatform<double>)FindResource("FontSizeMicro"),
			HorizontalTextAlignment = TextAlignment.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		minuteLabel.SetValue(Label.TextColorProperty, FindResource("Green"));
		// The FormattedText is displayed in place of the Text set in the initializer.
		minuteLabel.FormattedText = minuteText;
		// This trigger pairs with the badge trigger below. When PointValue is "1", the badge fills
		// green and the text turns white so it stays readable. Otherwise the badge shows green
		// text on white.
		minuteLabel.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("Point.PointValue"),
			Value = "1",
			Setters =
			{
				new Setter { Property = Label.TextColorProperty, Value = Colors.White }
			}
		});

		var borderExtension = new BorderMarkupExtension { Thickness = 1 };
		borderExtension.SetValue(BorderMarkupExtension.ColorProperty, FindResource("Green"));

		var minuteBadge = new PancakeView
		{
			HorizontalOptions = LayoutOptions.Center,
			HeightRequest = 30,
			WidthRequest = 30,
			VerticalOptions = LayoutOptions.Center,
			BackgroundColor = Colors.White
		};
		Grid.SetColumn(minuteBadge, 0);
		// Spanning both columns centres the badge over the whole row, between the home and away
		// sides.
		Grid.SetColumnSpan(minuteBadge, 2);
		// A radius of 15 is half the 30 by 30 size, which makes the badge a circle.
		minuteBadge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));
		// The border value comes from calling the extension's ProvideValue directly with no
		// service provider, using the 1-unit green border set above.
		minuteBadge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)borderExtension).ProvideValue(null));
		minuteBadge.Triggers.Add(new DataTrigger(typeof(PancakeView))
		{
			Binding = new Binding("Point.PointValue"),
			Value = "1",
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("Green") }
			}
		});
		minuteBadge.Content = minuteLabel;
		grid.Children.Add(minuteBadge);

		// Away side
		var awayStack = new StackLayout
		{
			Spacing = 0,
			Margin = new Thickness(20, 0, 0, 0),
			Orientation = StackOrientation.Horizontal,
			HorizontalOptions = LayoutOptions.Start
		};
		Grid.SetColumn(awayStack, 1);
		awayStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));
		awayStack.GestureRecognizers.Add(CreateEditPointTap());
		awayStack.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
		awayStack.Children.Add(new StackLayout
		{
			Spacing = 0,
			Children =
			{
				CreateScoreTypeLabel(TextAlignment.Start),
				CreatePositionLabel(TextAlignment.Start)
			}
		});
		grid.Children.Add(awayStack);

		return grid;
	}

	private TapGestureRecognizer CreateEditPointTap()
	{
		var tap = new TapGestureRecognizer();
		tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
		// The row's context is the list item, so the command is read from the BindingContext of
		// the element named "Page" instead.
		tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: this.FindByName("Page")));
		return tap;
	}

	private Label CreateScoreTypeLabel(TextAlignment alignment)
	{
		var label = new Label
		{
			HorizontalTextAlignment = alignment,
			TextTransform = TextTransform.Uppercase,
			FontSize = 14,
			FontAttributes = FontAttributes.Bold
		};
		label.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
		label.SetValue(Label.TextColorProperty, FindResource("Green"));
		return label;
	}

	private Label CreatePositionLabel(TextAlignment alignment)
	{
		var label = new Label
		{
			FontSize = 12,
			WidthRequest = 130,
			LineBreakMode = LineBreakMode.WordWrap,
			HorizontalTextAlignment = alignment
		};
		// The whole Point goes through the converter to produce the position text, which wraps
		// within 130 units while AutoHeightBehaviour is attached to the label.
		label.SetBinding(Label.TextProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointPositionNameDisplayConverter")));
		label.Behaviors.Add(new AutoHeightBehaviour());
		return label;
	}

	private Image CreatePointIcon(Thickness margin)
	{
		var image = new Image
		{
			HeightRequest = 20,
			Margin = margin
		};
		// The icon source is likewise produced from the whole Point by a converter.
		image.SetBinding(Image.SourceProperty, new Binding("Point", converter: (IValueConverter)FindResource("PointIconImageSourceConverter")));
		return image;
	}

	private object FindResource(string key)
	{
		// Page resources are checked first, so a key defined on the page wins over the same key in
		// the application. If neither has the key, the method returns null.
		if (this.Resources.TryGetValue(key, out var value))
			return value;

		if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
			return value;

		return null;
	}
}
