/*
 * Builds in code the view for one row of the innings score list, with every visible part bound to
 * SoftballScoreItem properties on the row's binding context. Each row holds an inning header and a
 * score row, and both bind their visibility to InningChanged, so one flag picks which part the row
 * presents. The score row puts home details, a round minute badge and away details side by side.
 * Colours, font sizes and converters come from FindResource, which checks the page's resources
 * before the application's.
 */
namespace Sporty.Shared.Pages.Officials;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using Sporty.Shared.Models;
using System;

public partial class ViewScoreInningsPage : ContentPage
{
	/// <summary>
	/// Builds a fresh element tree on each call and sets no binding context itself, so the list or
	/// caller must supply the SoftballScoreItem for the bindings to resolve against.
	/// </summary>
	private View CreateInningItemView()
	{
		var layout = new StackLayout { Spacing = 0 };

		// Inning header, shown only when the inning changes
		var inningHeader = new StackLayout
		{
			Margin = new Thickness(0, 5, 0, 5),
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Padding = new Thickness(0, 5, 0, 5),
			Spacing = 0,
		};
		// The header binds InningChanged directly, while the score grid below binds the same flag
		// through InverseBoolValueConverter.
		inningHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SoftballScoreItem.InningChanged)));
		inningHeader.SetValue(VisualElement.BackgroundColorProperty, this.FindResource("TextLightMedium"));

		var inningLabel = new Label
		{
			HorizontalTextAlignment = TextAlignment.Center,
			FontSize = 12,
		};
		inningLabel.SetValue(Label.TextColorProperty, this.FindResource("MainColour"));
		inningLabel.SetBinding(Label.TextProperty, new Binding(nameof(SoftballScoreItem.InningText)));
		inningHeader.Children.Add(inningLabel);
		layout.Children.Add(inningHeader);

		// Score row: home details, minute badge, away details
		var scoreGrid = new Grid
		{
			Padding = new Thickness(0, 5, 0, 5),
			VerticalOptions = LayoutOptions.FillAndExpand,
		};
		// This binding and the header's read the same property, so changing InningChanged switches
		// the row between its two layouts.
		scoreGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding(
			nameof(SoftballScoreItem.InningChanged),
			converter: (IValueConverter)this.FindResource("InverseBoolValueConverter")));
		// Star, Auto, Star splits the remaining width equally between home and away, with the
		// middle column sized by the 30-unit badge.
		scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
		scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
		scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

		// Home side
		var homeGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)),
		};
		Grid.SetColumn(homeGrid, 0);

		var homeText = new StackLayout();
		Grid.SetColumn(homeText, 0);

		var homeLine1 = new Label
		{
			HorizontalTextAlignment = TextAlignment.End,
			FontSize = (double)(OnPlatform<double>)this.FindResource("FontSizeMedium"),
		};
		homeLine1.SetBinding(Label.FormattedTextProperty, new Binding(
			nameof(SoftballScoreItem.HomePoint),
			converter: (IValueConverter)this.FindResource("Line1Converter"),
			converterParameter: this.IsHomeActive));
		homeText.Children.Add(homeLine1);

		var homeLine2 = new Label
		{
			FontSize = (double)(OnPlatform<double>)this.FindResource("FontSizeSmall"),
			HorizontalTextAlignment = TextAlignment.End,
			LineBreakMode = LineBreakMode.WordWrap,
		};
		homeLine2.SetBinding(Label.FormattedTextProperty, new Binding(
			nameof(SoftballScoreItem.HomePoint),
			converter: (IValueConverter)this.FindResource("Line2Converter"),
			converterParameter: this.IsHomeActive));
		homeText.Children.Add(homeLine2);
		// homeText sits in the star column 0 and the icon in Auto column 1, so the end-aligned
		// home text runs toward the badge with the icon beside it.
		homeGrid.Children.Add(homeText);

		var homeIcon = new Image
		{
			HeightRequest = 20,
			Margin = new Thickness(0, 0, 0, 0),
		};
		Grid.SetColumn(homeIcon, 1);
		homeIcon.SetBinding(Image.SourceProperty, new Binding(
			nameof(SoftballScoreItem.HomePoint),
			converter: (IValueConverter)this.FindResource("PointIconImageSourceConverter")));
		homeGrid.Children.Add(homeIcon);
		scoreGrid.Children.Add(homeGrid);

		// Minute badge
		var minuteBadge = new PancakeView
		{
			HorizontalOptions = LayoutOptions.Center,
			Padding = new Thickness(0),
			HeightRequest = 30,
			WidthRequest = 30,
			VerticalOptions = LayoutOptions.Center,
		};
		Grid.SetColumn(minuteBadge, 1);
		// A radius of 15 on a 30 by 30 view, half its size, renders the badge as a circle.
		minuteBadge.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(15));
		minuteBadge.SetValue(VisualElement.BackgroundColorProperty, this.FindResource("SoftballBlue"));

		var badgeBorder = new BorderMarkupExtension { Thickness = 1 };
		badgeBorder.SetValue(BorderMarkupExtension.ColorProperty, this.FindResource("SoftballBlue"));
		// The markup extension is used directly in code, with a null service provider passed to
		// ProvideValue; its border colour matches the background.
		minuteBadge.SetValue(PancakeView.BorderProperty, ((IMarkupExtension<BorderMarkup>)badgeBorder).ProvideValue(null));

		var minuteLabel = new Label
		{
			Padding = new Thickness(0),
			FontSize = (double)(OnPlatform<double>)this.FindResource("FontSizeMicro"),
			TextColor = Colors.White,
			HorizontalTextAlignment = TextAlignment.Center,
			VerticalTextAlignment = TextAlignment.Center,
		};
		var minuteSpan = new Span();
		minuteSpan.SetBinding(Span.TextProperty, new Binding(nameof(SoftballScoreItem.GameEventMinute)));
		var minuteText = new FormattedString();
		minuteText.Spans.Add(minuteSpan);
		// The fixed apostrophe span follows the bound minute, so a GameEventMinute of 42 shows as
		// 42'.
		minuteText.Spans.Add(new Span { Text = "'" });
		minuteLabel.FormattedText = minuteText;
		minuteBadge.Content = minuteLabel;
		scoreGrid.Children.Add(minuteBadge);

		// Away side
		var awayGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)),
		};
		// The away grid mirrors the home grid: icon in the Auto column 0 nearest the badge, text
		// in the star column after it.
		Grid.SetColumn(awayGrid, 2);

		var awayIcon = new Image
		{
			HeightRequest = 20,
			Margin = new Thickness(0, 0, 0, 0),
		};
		Grid.SetColumn(awayIcon, 0);
		awayIcon.SetBinding(Image.SourceProperty, new Binding(
			nameof(SoftballScoreItem.AwayPoint),
			converter: (IValueConverter)this.FindResource("PointIconImageSourceConverter")));
		awayGrid.Children.Add(awayIcon);

		var awayText = new StackLayout();
		Grid.SetColumn(awayText, 1);

		var awayLine1 = new Label
		{
			HorizontalTextAlignment = TextAlignment.Start,
			FontSize = (double)(OnPlatform<double>)this.FindResource("FontSizeMedium"),
		};
		awayLine1.SetBinding(Label.FormattedTextProperty, new Binding(
			nameof(SoftballScoreItem.AwayPoint),
			converter: (IValueConverter)this.FindResource("Line1Converter"),
			converterParameter: this.IsAwayActive));
		awayText.Children.Add(awayLine1);

		var awayLine2 = new Label
		{
			FontSize = (double)(OnPlatform<double>)this.FindResource("FontSizeSmall"),
			LineBreakMode = LineBreakMode.WordWrap,
		};
		awayLine2.SetBinding(Label.FormattedTextProperty, new Binding(
			nameof(SoftballScoreItem.AwayPoint),
			converter: (IValueConverter)this.FindResource("Line2Converter"),
			converterParameter: this.IsAwayActive));
		awayText.Children.Add(awayLine2);
		awayGrid.Children.Add(awayText);
		scoreGrid.Children.Add(awayGrid);

		layout.Children.Add(scoreGrid);
		return layout;
	}

	/// <summary>
	/// Looks up a key in the page's own Resources, then in the current Application's Resources;
	/// returns null when neither has it or Application.Current is null.
	/// </summary>
	private object FindResource(string key)
	{
		if (this.Resources.TryGetValue(key, out var value))
		{
			return value;
		}

		// The page dictionary is checked first, so a page resource takes precedence over an
		// application resource with the same key.
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
		{
			return value;
		}

		return null;
	}
}
