/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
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
