/*
 * Defines a Xamarin.Forms page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleTechRequestPage : ContentPage
    {
        public VehicleTechRequestPage()
        {
            // Builds the XAML-defined controls; without this call the page would render empty.
            InitializeComponent();
        }
    }
}
