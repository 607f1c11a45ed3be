
/*
 * Code-behind for a XAML content page, with no logic beyond loading markup.
 */
namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleSearchResultsPage : ContentPage
{
    public VehicleSearchResultsPage()
    {
        // Builds the controls declared in the page's XAML.
        InitializeComponent();
    }
}
