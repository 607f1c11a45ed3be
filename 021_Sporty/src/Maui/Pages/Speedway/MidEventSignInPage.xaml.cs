/*
 * Builds a MAUI content page whose layout is defined in its XAML.
 */
namespace Sporty.Maui.Pages.Speedway;

public partial class MidEventSignInPage : ContentPage
{
    public MidEventSignInPage()
    {
        // Creates the XAML-declared controls; named elements are null before this call.
        InitializeComponent();
    }
}
