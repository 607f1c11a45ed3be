/*
 * Declares a MAUI content page, compiled from XAML, whose constructor only loads its XAML-declared
 * content.
 */
#pragma warning disable
namespace Sporty.Shared.Pages.Mimevo {
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class VehicleImpoundPage : global::Microsoft.Maui.Controls.ContentPage {
        
        public VehicleImpoundPage() {
            // Named page elements exist only after this call, so any later constructor code must
            // follow it.
            this.InitializeComponent();
        }
    }
}
