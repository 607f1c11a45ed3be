/*
 * Code-behind for a Xamarin.Forms page whose layout comes entirely from its XAML, compiled at
 * build time.
 */
using Sporty.Shared.ViewModels.Speedway;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleReinspectIssuePage : ContentPage
    {
        public VehicleReinspectIssuePage()
        {
            // Builds the controls declared in XAML; none of them exist until this call runs.
            InitializeComponent();
        }
    }
}
