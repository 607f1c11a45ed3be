/*
 * A MAUI page whose only code loads its build-time compiled XAML layout.
 */
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleScrutineeringCheckPage : ContentPage
{
    public VehicleScrutineeringCheckPage()
    {
        // Builds the page's controls from its XAML; without this call the page shows nothing.
        InitializeComponent();
    }
}
