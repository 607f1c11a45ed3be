/*
 * Code-behind for a compiled-XAML Xamarin.Forms page that only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleImpoundPage : ContentPage
    {
        public VehicleImpoundPage()
        {
            // Builds the XAML-declared controls, which must exist before any code touches them.
            InitializeComponent();
        }
    }
}
