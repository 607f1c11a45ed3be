/*
 * Xamarin.Forms page whose layout and content come entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleLogBookPage : ContentPage
    {
        public VehicleLogBookPage()
        {
            // Loads the XAML-defined content, so it must run before any declared element is used.
            InitializeComponent();
        }
    }
}
