/*
 * Code-behind for a XAML-compiled content page whose constructor only builds its markup.
 */
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleUpdatePage : ContentPage
{
	public VehicleUpdatePage()
	{
		InitializeComponent();
	}
}
