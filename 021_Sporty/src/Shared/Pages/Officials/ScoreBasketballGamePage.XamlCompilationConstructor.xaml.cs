/*
 * Creates the basketball scoring page from its build-time-compiled XAML layout.
 */
namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreBasketballGamePage : ContentPage {

	public ScoreBasketballGamePage ( ) {
		// Must run before any XAML-named element is used.
		this.InitializeComponent();
	}
}
