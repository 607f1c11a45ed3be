/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Sporty.Shared.Views.Speedway;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleLogIssuePage : ContentPage
    {
        public VehicleLogIssuePage()
        {
            // Creates the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
