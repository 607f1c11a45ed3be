/*
 * Builds in code the item layout for a licence position: a two-column grid with the position on
 * the left and the expiry date on the right. Styles and the converter are looked up by key through
 * FindResource.
 */
namespace Sporty.Shared.Pages.Mimevo
{
	using Xamarin.Forms;

	public partial class DriversLicencePage : ContentPage
	{
		private sealed partial class LicencePositionTemplate
		{
			internal object LoadDataTemplate()
			{
				var grid = new Grid();
				// Two star-width columns split the grid's width evenly between the labels.
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
				grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

				var positionLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
				Grid.SetColumn(positionLabel, 0);
				positionLabel.SetBinding(Label.TextProperty, "Position");
				positionLabel.Style = (Style)FindResource("TextValue", positionLabel, grid);
				grid.Children.Add(positionLabel);

				var expiryLabel = new Label { HorizontalOptions = LayoutOptions.End };
				Grid.SetColumn(expiryLabel, 1);
				// When no source has the key, the cast yields null and the binding then applies no
				// converter.
				var dateFormatConverter = (IValueConverter)FindResource("DateFormatConverter", expiryLabel, grid);
				expiryLabel.SetBinding(Label.TextProperty, new Binding("ExpiryDate", converter: dateFormatConverter));
				expiryLabel.Style = (Style)FindResource("TextValue", expiryLabel, grid);
				grid.Children.Add(expiryLabel);

				return grid;
			}

			/// <summary>
			/// Search order is the given elements, then parentValues when non-null, then
			/// application resources. The first match wins; null means no source has the key.
			/// </summary>
			private object FindResource(string key, params object[] elements)
			{
				object value;
				foreach (var element in elements)
				{
					if (TryGetResource(element, key, out value))
						return value;
				}

				if (parentValues != null)
				{
					foreach (var parent in parentValues)
					{
						if (TryGetResource(parent, key, out value))
							return value;
					}
				}

				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
					return value;

				return null;
			}

			/// <summary>
			/// Non-VisualElement arguments, or a null Resources, return false with value null, so
			/// the caller moves to the next source.
			/// </summary>
			private static bool TryGetResource(object element, string key, out object value)
			{
				value = null;
				var visualElement = element as VisualElement;
				return visualElement != null
					&& visualElement.Resources != null
					&& visualElement.Resources.TryGetValue(key, out value);
			}
		}
	}
}
