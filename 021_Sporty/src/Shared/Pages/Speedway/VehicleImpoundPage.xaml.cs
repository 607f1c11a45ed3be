/*
 * MAUI page code-behind whose constructor only builds the XAML-declared layout.
 */
using Microsoft.Maui.Controls;
using Sporty.Shared.Helpers;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleImpoundPage : ContentPage
{
    public VehicleImpoundPage()
    {
        InitializeComponent();
    }
}
