/*
 * Code-behind for a Xamarin.Forms page whose content is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SearchResultsPage : ContentPage
	{
		public SearchResultsPage()
		{
			// Builds the XAML-declared controls; without this call the page stays blank.
			InitializeComponent();
		}
	}
}
