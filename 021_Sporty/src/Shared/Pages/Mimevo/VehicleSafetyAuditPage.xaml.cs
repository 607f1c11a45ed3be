/*
 * Code-behind for a MAUI page whose layout is compiled from XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VehicleSafetyAuditPage : ContentPage
{
    public VehicleSafetyAuditPage()
    {
        // Builds the XAML-declared controls; must run before accessing them.
        InitializeComponent();
    }
}
