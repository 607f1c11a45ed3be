/*
 * MAUI content page whose controls all come from its compiled XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleTechRequestPage : ContentPage
{
    public VehicleTechRequestPage()
    {
        // Loads the XAML markup; named elements are unset before this call.
        InitializeComponent();
    }
}
