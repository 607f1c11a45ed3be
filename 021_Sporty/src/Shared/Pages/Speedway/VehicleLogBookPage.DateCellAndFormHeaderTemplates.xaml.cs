/*
 * Builds two data templates for the vehicle log book grid: date cells appear as a blue, underlined
 * label in a padded stack, and the form column header is a label reading FORM. The header label
 * gets its style by looking up HeaderLabel, first in the page's resources and then in the
 * application's.
 */
#pragma warning disable
namespace Sporty.Shared.Pages.Speedway;

using DevExpress.Maui.DataGrid;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using ContentPage = Microsoft.Maui.Controls.ContentPage;

public partial class VehicleLogBookPage : ContentPage
{
	private static DataTemplate CreateDateCellTemplate()
	{
		return new DataTemplate(() =>
		{
			var label = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				TextDecorations = TextDecorations.Underline,
				TextColor = Colors.Blue,
				HorizontalTextAlignment = TextAlignment.Center
			};
			// The dd/MM/yyyy format is applied to the bound cell Value when the label text is
			// produced.
			label.SetBinding(Label.TextProperty, new Binding(nameof(CellData.Value), stringFormat: "{0:dd/MM/yyyy}"));

			var layout = new StackLayout
			{
				Padding = new Thickness(10.0),
				VerticalOptions = LayoutOptions.Start
			};
			layout.Children.Add(label);
			return layout;
		});
	}

	private DataTemplate CreateFormHeaderTemplate()
	{
		return new DataTemplate(() => new Label
		{
			Style = FindResource("HeaderLabel") as Style,
			Text = "FORM"
		});
	}

	private object FindResource(string key)
	{
		// Page resources take precedence over application resources. Null comes back only when
		// neither has the key or Application.Current is null.
		if (Resources != null && Resources.TryGetValue(key, out var value))
			return value;
		var application = global::Microsoft.Maui.Controls.Application.Current;
		if (application?.Resources != null && application.Resources.TryGetValue(key, out value))
			return value;
		return null;
	}
}
