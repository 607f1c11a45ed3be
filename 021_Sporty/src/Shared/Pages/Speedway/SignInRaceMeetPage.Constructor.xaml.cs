/*
 * Constructs the page and builds its controls from compiled XAML.
 */
namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SignInRaceMeetPage : ContentPage
{
	public SignInRaceMeetPage()
	{
		// Named XAML controls stay null until this call assigns them.
		InitializeComponent();
	}
}
