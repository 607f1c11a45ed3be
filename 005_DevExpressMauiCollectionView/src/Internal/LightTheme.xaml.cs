using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


using Microsoft.Maui;

namespace DevExpress.Maui.CollectionView.Internal
{
	[XamlFilePath("Themes/LightTheme.xaml")]
	public partial class LightTheme : ResourceDictionary
	{
		/// <summary>
		/// Loads the light theme resource dictionary from its XAML file through
		/// InitializeComponent.
		/// </summary>
		public LightTheme()
		{
			InitializeComponent();
		}
	}
}
