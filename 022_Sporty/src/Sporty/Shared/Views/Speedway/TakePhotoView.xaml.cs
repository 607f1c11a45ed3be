/*
 * Code-behind for a Xamarin.Forms view whose layout is compiled from XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Speedway
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TakePhotoView : ContentView
	{
		public TakePhotoView()
		{
			InitializeComponent();
		}
	}
}
