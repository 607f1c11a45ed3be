/*
 * Code-behind for a XAML page whose constructor only builds its compiled markup.
 */
namespace Sporty.Shared.Pages.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MyRugbyHomePage : ContentPage
{
    public MyRugbyHomePage()
    {
        // Builds the elements declared in the page's XAML.
        InitializeComponent();
    }
}
