/*
 * Builds the row template for a basketball game's scoring list in code. Each row is a two-column
 * grid holding a home side, an away side and a minute badge centred across both columns. The two
 * sides show the same point details and icon in mirrored order, and their visibility is bound to
 * the row item's IsHome and IsAway. Tapping the details sends the row's Point to the page's
 * EditPointCommand. Colours, converters and font sizes come from FindStaticResource, which checks
 * the page's resources before the application's.
 */
using Sporty.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Sporty.Shared.Controls;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage : ContentPage
{
	private DataTemplate CreateScoreRowTemplate()
	{
		return new DataTemplate(() =>
		{
			// The green resource is looked up once for each created row and passed down, so the
			// labels, border and badge fill all share the same value.
			object green = FindStaticResource("Green");

			var root = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Star)
				}
			};

			root.Children.Add(CreateHomeSide(green));
			// The badge spans both columns, so it sits on the grid's centre line between the two
			// sides.
			root.Children.Add(CreateMinuteBadge(green));
			root.Children.Add(CreateAwaySide(green));

			return root;
		});
	}

	private HorizontalStackLayout CreateHomeSide(object green)
	{
		var homeSide = new HorizontalStackLayout
		{
			Spacing = 0,
			Margin = new Thickness(0, 0, 20, 0),
			HorizontalOptions = LayoutOptions.End
		};
		Grid.SetColumn(homeSide, 0);
		// If a row item has IsHome and IsAway both false, only the minute badge stays visible.
		homeSide.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsHome"));

		// The home side puts the details first and the icon last, while the away side uses the
		// reverse order. Either way the icon ends up next to the central badge, and the 20 margin
		// on the inner edge keeps it clear of that badge.
		homeSide.Children.Add(CreatePointDetails(TextAlignment.End, green));
		homeSide.Children.Add(CreatePointIcon(new Thickness(10, 0, 0, 0)));

		return homeSide;
	}

	private HorizontalStackLayout CreateAwaySide(object green)
	{
		var awaySide = new HorizontalStackLayout
		{
			Spacing = 0,
			Margin = new Thickness(20, 0, 0, 0),
			HorizontalOptions = LayoutOptions.Start
		};
		Grid.SetColumn(awaySide, 1);
		awaySide.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAway"));

		awaySide.Children.Add(CreatePointIcon(new Thickness(0, 0, 10, 0)));
		awaySide.Children.Add(CreatePointDetails(TextAlignment.Start, green));

		return awaySide;
	}

	private VerticalStackLayout CreatePointDetails(TextAlignment alignment, object green)
	{
		var details = new VerticalStackLayout { Spacing = 0 };
		details.GestureRecognizers.Add(CreateEditPointGesture());

		details.Children.Add(CreateScoreTypeLabel(alignment, green));
		details.Children.Add(CreatePositionNameLabel(alignment));

		return details;
	}

	private TapGestureRecognizer CreateEditPointGesture()
	{
		var tapGestureRecognizer = new TapGestureRecognizer();
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Point"));
		// The command is bound through the element named "Page" because the row's own
		// BindingContext is the row item, which has no EditPointCommand.
		tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
			new Binding("BindingContext.EditPointCommand", source: this.FindByName<Element>("Page")));
		return tapGestureRecognizer;
	}

	private static Label CreateScoreTypeLabel(TextAlignment alignment, object green)
	{
		var label = new Label
		{
			HorizontalTextAlignment = alignment,
			TextTransform = TextTransform.Uppercase,
			FontSize = 18,
			FontAttributes = FontAttributes.Bold
		};
		label.SetBinding(Label.TextProperty, new Binding("Point.ScoreType"));
		// Green is set as a local value, and the trigger below overrides it with red while
		// Point.ScoreType equals "Foul".
		label.SetValue(Label.TextColorProperty, green);

		label.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("Point.ScoreType"),
			Value = "Foul",
			Setters =
			{
				new Setter { Property = Label.TextColorProperty, Value = Colors.Red }
			}
		});

		return label;
	}

	private Label CreatePositionNameLabel(TextAlignment alignment)
	{
		var label = new Label
		{
			FontSize = 12,
			WidthRequest = 130,
			LineBreakMode = LineBreakMode.WordWrap
		};
		label.SetBinding(Label.TextProperty,
			new Binding("Point", converter: (IValueConverter)FindStaticResource("PointPositionNameDisplayConverter")));
		label.HorizontalTextAlignment = alignment;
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
		image.SetBinding(Image.SourceProperty,
			new Binding("Point", converter: (IValueConverter)FindStaticResource("PointIconImageSourceConverter")));

		return image;
	}

	private PancakeView CreateMinuteBadge(object green)
	{
		var badge = new PancakeView
		{
			HorizontalOptions = LayoutOptions.Center,
			HeightRequest = 30,
			WidthRequest = 30,
			VerticalOptions = LayoutOptions.Center,
			BackgroundColor = Colors.White
		};
		Grid.SetColumn(badge, 0);
		Grid.SetColumnSpan(badge, 2);
		// A radius of 15 is half of the 30 by 30 size, so the badge is drawn as a circle.
		badge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));

		var borderMarkupExtension = new BorderMarkupExtension();
		borderMarkupExtension.SetValue(BorderMarkupExtension.ColorProperty, green);
		borderMarkupExtension.Thickness = 1;
		var border = ((IMarkupExtension<BorderMarkup>)borderMarkupExtension).ProvideValue(null);
		badge.SetValue(PancakeView.BorderProperty, border);

		// When Point.PointValue equals "1", the badge is filled green, and the trigger at 192
		// turns the minute text white. This inverts the normal white-on-green look.
		badge.Triggers.Add(new DataTrigger(typeof(PancakeView))
		{
			Binding = new Binding("Point.PointValue"),
			Value = "1",
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = green }
			}
		});

		var minuteLabel = new Label { Text = "38`" };
		// The resource is stored as OnPlatform<double>, and the cast to double picks the value for
		// the running platform.
		minuteLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("FontSizeMicro"));
		minuteLabel.SetValue(Label.TextColorProperty, green);
		minuteLabel.HorizontalTextAlignment = TextAlignment.Center;
		minuteLabel.VerticalTextAlignment = TextAlignment.Center;

		var minuteSpan = new Span();
		minuteSpan.SetBinding(Span.TextProperty, new Binding("GameEventMinute"));
		// The bound minute is followed by an apostrophe, so a GameEventMinute of 12 shows as 12'.
		minuteLabel.FormattedText = new FormattedString
		{
			Spans =
			{
				minuteSpan,
				new Span { Text = "'" }
			}
		};

		minuteLabel.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("Point.PointValue"),
			Value = "1",
			Setters =
			{
				new Setter { Property = Label.TextColorProperty, Value = Colors.White }
			}
		});

		badge.Content = minuteLabel;

		return badge;
	}

	private object FindStaticResource(string key)
	{
		// Page resources win over application resources with the same key. When
		// Application.Current is null the result is null, and a key missing at application level
		// makes the indexer throw.
		if (Resources.TryGetValue(key, out var value))
			return value;

		return Microsoft.Maui.Controls.Application.Current?.Resources[key];
	}
}
