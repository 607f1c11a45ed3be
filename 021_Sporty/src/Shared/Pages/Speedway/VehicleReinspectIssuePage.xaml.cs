/*
 * MAUI page code-behind; its constructor only loads the paired XAML layout.
 */
using CommunityToolkit.Maui;

namespace Sporty.Shared.Pages.Speedway;

public partial class VehicleReinspectIssuePage : ContentPage
{
    public VehicleReinspectIssuePage()
        => InitializeComponent();
}
