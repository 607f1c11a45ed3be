/*
 * Code-behind for a Xamarin.Forms content page whose layout is defined in compiled XAML.
 */
using Sporty.Shared.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicenceVehiclesPage : ContentPage
    {
        public LicenceVehiclesPage()
        {
            // Builds the XAML-declared controls; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
