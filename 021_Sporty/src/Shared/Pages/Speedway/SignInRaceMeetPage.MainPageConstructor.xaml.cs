/*
 * Page whose bindings reuse the app's main page view model.
 */
namespace Sporty.Shared.Pages.Speedway;

public partial class SignInRaceMeetPage : ContentPage
{
	public SignInRaceMeetPage()
    {
        InitializeComponent();
        // Requires the current main page to be a MainPage.
        BindingContext = ((MainPage)App.Current!.MainPage!).ViewModel;
    }
}
