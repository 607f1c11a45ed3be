/*
 * Code-behind for a Xamarin.Forms page whose layout is declared in XAML and compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleReinspectIssuePage : ContentPage
    {
        public VehicleReinspectIssuePage()
        {
            // Builds the XAML-declared controls, so code using them must come after this call.
            InitializeComponent();
        }
    }
}
