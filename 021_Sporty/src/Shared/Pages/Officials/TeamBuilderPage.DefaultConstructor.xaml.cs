/*
 * Builds the page by loading its XAML layout, compiled at build time.
 */
namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TeamBuilderPage : ContentPage
{
    public TeamBuilderPage()
	{
		// Must run before any named XAML element is used.
		InitializeComponent();
	}
}
