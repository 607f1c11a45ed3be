/*
 * Code-behind for a MAUI content page with compiled XAML and no added logic.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels.Speedway;
using Sporty.Shared.Helpers;

namespace Sporty.Shared.Pages.Speedway;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleLogIssuePage : ContentPage
{
	public VehicleLogIssuePage()
	{
		// Builds the controls declared in the page's XAML markup.
		InitializeComponent();
	}
	
}
