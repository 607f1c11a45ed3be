/*
 * Code-behind for a XAML page, compiled at build time, adding no behavior.
 */
namespace Sporty.Shared.Pages.Speedway {
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleSearchResultsPage : ContentPage {
		
		public VehicleSearchResultsPage() {
			// Without this call, the XAML-declared controls are never created.
			this.InitializeComponent();
		}
	}
}
