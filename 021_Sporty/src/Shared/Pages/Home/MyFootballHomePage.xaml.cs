/*
 * Code-behind for a XAML content page that only loads its compiled markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


namespace Sporty.Shared.Pages.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MyFootballHomePage : ContentPage
{	
	public MyFootballHomePage()
	{
		// Named XAML elements stay null until this call builds them.
		InitializeComponent();
	}
}
