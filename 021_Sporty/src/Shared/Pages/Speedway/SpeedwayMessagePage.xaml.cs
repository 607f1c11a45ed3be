
/*
 * MAUI page code-behind; its constructor builds the layout declared in XAML.
 */
namespace Sporty.Shared.Pages.Speedway;

public partial class SpeedwayMessagePage : ContentPage
{
    public SpeedwayMessagePage()
    {
        InitializeComponent();
    }
}
