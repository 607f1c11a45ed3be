/*
 * Loads the dark theme resource dictionary from its XAML file through InitializeComponent.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


using Microsoft.Maui;

namespace DevExpress.Maui.CollectionView.Internal
{
	[XamlFilePath("Themes/DarkTheme.xaml")]
	public partial class DarkTheme : ResourceDictionary
	{
		public DarkTheme()
		{
			InitializeComponent();
		}
	}
}
