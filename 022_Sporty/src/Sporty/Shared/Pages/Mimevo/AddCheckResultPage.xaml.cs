/*
 * Xamarin.Forms content page whose constructor only loads the layout declared in its XAML.
 */
using Sporty.Shared.Framework;
using Sporty.Shared.Services.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddCheckResultPage : ContentPage
	{
		public AddCheckResultPage()
		{
			// Builds the controls declared in the XAML; without this call the page shows nothing.
			InitializeComponent();
		}
	}
}
