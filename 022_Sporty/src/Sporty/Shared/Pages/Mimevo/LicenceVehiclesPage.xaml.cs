/*
 * Code-behind for a Xamarin.Forms page whose content comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicenceVehiclesPage : ContentPage
    {
        public LicenceVehiclesPage()
        {
            // Loads the XAML-defined controls, so it must run before any named elements are used.
            InitializeComponent();
        }
    }
}
