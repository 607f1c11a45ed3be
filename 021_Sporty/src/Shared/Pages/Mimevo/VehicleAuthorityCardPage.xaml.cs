/*
 * MAUI page code-behind; the XamlCompilation attribute compiles its XAML layout at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleAuthorityCardPage : ContentPage
{
	public VehicleAuthorityCardPage()
	{
		// Creates the controls declared in XAML before anything can use them.
		InitializeComponent();
	}
}
