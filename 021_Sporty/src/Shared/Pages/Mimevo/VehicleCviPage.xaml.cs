/*
 * Code-behind for a XAML-compiled page whose constructor only loads its markup.
 */
namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleCviPage : ContentPage
{
    public VehicleCviPage()
    {
        // Builds the controls declared in the page's XAML.
        InitializeComponent();
    }
}
