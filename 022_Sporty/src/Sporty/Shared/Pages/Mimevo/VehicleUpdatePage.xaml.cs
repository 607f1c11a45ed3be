/*
 * Xamarin.Forms page whose interface comes entirely from its build-time-compiled XAML, with no
 * added behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleUpdatePage : ContentPage
    {
        public VehicleUpdatePage()
        {
            // Builds the controls declared in XAML.
            InitializeComponent();
        }
    }
}
