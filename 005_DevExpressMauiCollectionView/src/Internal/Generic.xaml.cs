/*
 * Builds the shared resource dictionary. Fixed sizes and font values are added in code, and the
 * padding and margins are chosen by device idiom and platform, before the XAML content is loaded.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using Microsoft.Maui;
using Microsoft.Maui.Devices;


namespace DevExpress.Maui.CollectionView.Internal
{
	[XamlFilePath("Themes/Generic.xaml")]
	public partial class Generic : ResourceDictionary
	{
		public Generic()
		{
			AddResources();
			// Adding the code resources first means these keys already exist when the XAML is
			// parsed.
			InitializeComponent();
		}
		void AddResources() {
			Add("DXCollectionView_Item_BorderThickness", 1);
			Add("DXCollectionView_Item_FontSize", 14);
			Add("DXCollectionView_GroupItem_BorderThickness", 1);
			Add("DXCollectionView_SwipeItem_Size", 100);

			// Phones get less padding than other idioms. The caption's top margin also differs
			// between Android and other platforms, for example 3 versus 4.5 on a phone.
			if (DeviceInfo.Idiom == DeviceIdiom.Phone) {
				Add("DXCollectionView_Item_ContentPadding", new Thickness(19, 20, 19, 20));
				Add("DXCollectionView_GroupItem_ContentPadding", new Thickness(14, 20, 14, 20));
				Add("DXCollectionView_GroupItem_CaptionMargin", DeviceInfo.Platform == DevicePlatform.Android ? new Thickness(0, 3, 0, 0) : new Thickness(0, 4.5, 0, 0));
			}
			else {
				Add("DXCollectionView_Item_ContentPadding", new Thickness(21, 24, 21, 24));
				Add("DXCollectionView_GroupItem_ContentPadding", new Thickness(16, 23, 16, 23));
				Add("DXCollectionView_GroupItem_CaptionMargin", DeviceInfo.Platform == DevicePlatform.Android ? new Thickness(0, 0.5, 0, 0) : new Thickness(0, 2.5, 0, 0));
			}
		}
	}
}
