/*
 * MAUI page whose constructor only loads its XAML-declared layout.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway;

public partial class LicenceVehiclesPage : ContentPage
{
    public LicenceVehiclesPage()
    {
        InitializeComponent();
    }
}
