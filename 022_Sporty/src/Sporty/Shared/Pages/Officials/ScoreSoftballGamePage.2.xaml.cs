/*
 * Builds in code the list cell for one scored play of a softball game. The cell is either an
 * inning header or a row with home and away point details. Both parts read the row item's
 * InningChanged value, the header directly and the point grid through the
 * InverseBoolValueConverter resource. Colours, font sizes and converters come from FindResource.
 * Tapping either side sends that side's point object to the page's EditPointCommand.
 */
using GarmeRen.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
	public partial class ScoreSoftballGamePage : global::Xamarin.Forms.ContentPage
	{
		/// <summary>
		/// Each call builds a new cell. Its bindings resolve against the row item set as the cell's
		/// BindingContext, except the tap commands, which bind through Page.
		/// </summary>
		private object CreatePointCell()
		{
			var cell = new ViewCell();
			var container = new StackLayout { Spacing = 0 };

			var inningHeader = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(0, 5, 0, 5),
				Spacing = 0,
				BackgroundColor = (Color)FindResource("TextLightMedium")
			};
			// The header shows when the row item's InningChanged is true.
			inningHeader.SetBinding(VisualElement.IsVisibleProperty, "InningChanged");

			var inningLabel = new Label
			{
				TextColor = (Color)FindResource("MainColour"),
				HorizontalTextAlignment = TextAlignment.Center,
				FontSize = 12
			};
			inningLabel.SetBinding(Label.TextProperty, "InningText");
			inningHeader.Children.Add(inningLabel);
			container.Children.Add(inningHeader);

			var pointGrid = new Grid
			{
				Padding = new Thickness(0, 5, 0, 5),
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// Both parts follow the same InningChanged value, so one property decides which of the
			// two the row displays.
			pointGrid.SetBinding(VisualElement.IsVisibleProperty,
				new Binding("InningChanged", converter: (IValueConverter)FindResource("InverseBoolValueConverter")));
			// The two star columns of equal weight split the remaining width around a fixed
			// 10-unit gap; for example, 330 units gives each side (330 - 10) / 2 = 160.
			pointGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });
			pointGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
			pointGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) });

			var homeStack = new StackLayout();
			Grid.SetColumn(homeStack, 0);
			var homeTap = new TapGestureRecognizer();
			// The command is found on the page's BindingContext, while the parameter is the row
			// item's HomePoint.
			homeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: Page));
			homeTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "HomePoint");
			homeStack.GestureRecognizers.Add(homeTap);

			var homeLine1 = new Label
			{
				HorizontalTextAlignment = TextAlignment.End,
				FontSize = (double)FindResource("FontSizeMedium")
			};
			// IsHomeActive is passed as a plain value when the binding is created, so changing it
			// later does not refresh this existing cell.
			homeLine1.SetBinding(Label.FormattedTextProperty,
				new Binding("HomePoint", converter: (IValueConverter)FindResource("Line1Converter"), converterParameter: IsHomeActive));
			homeStack.Children.Add(homeLine1);

			var homeLine2 = new Label
			{
				FontSize = (double)FindResource("FontSizeSmall"),
				HorizontalTextAlignment = TextAlignment.End,
				LineBreakMode = LineBreakMode.WordWrap
			};
			homeLine2.SetBinding(Label.FormattedTextProperty,
				new Binding("HomePoint", converter: (IValueConverter)FindResource("Line2Converter"), converterParameter: IsHomeActive));
			homeStack.Children.Add(homeLine2);
			pointGrid.Children.Add(homeStack);

			var awayStack = new StackLayout();
			// Column 2 sits past the empty gap column; away labels align to the start, mirroring
			// the home side's end alignment.
			Grid.SetColumn(awayStack, 2);
			var awayTap = new TapGestureRecognizer();
			awayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.EditPointCommand", source: Page));
			awayTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "AwayPoint");
			awayStack.GestureRecognizers.Add(awayTap);

			var awayLine1 = new Label
			{
				HorizontalTextAlignment = TextAlignment.Start,
				FontSize = (double)FindResource("FontSizeMedium")
			};
			awayLine1.SetBinding(Label.FormattedTextProperty,
				new Binding("AwayPoint", converter: (IValueConverter)FindResource("Line1Converter"), converterParameter: IsAwayActive));
			awayStack.Children.Add(awayLine1);

			var awayLine2 = new Label
			{
				FontSize = (double)FindResource("FontSizeSmall"),
				LineBreakMode = LineBreakMode.WordWrap
			};
			awayLine2.SetBinding(Label.FormattedTextProperty,
				new Binding("AwayPoint", converter: (IValueConverter)FindResource("Line2Converter"), converterParameter: IsAwayActive));
			awayStack.Children.Add(awayLine2);
			pointGrid.Children.Add(awayStack);

			container.Children.Add(pointGrid);
			cell.View = container;
			return cell;
		}

		/// <summary>
		/// Looks in the page's own Resources first and then in the application's. The application
		/// indexer throws if neither dictionary holds the key, and callers' casts throw if the
		/// stored type differs.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
