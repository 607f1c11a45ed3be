/*
 * A Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocateLicencePage : ContentPage {
        
        public LocateLicencePage() {
            // Builds the controls declared in the XAML; without this call the page is empty.
            this.InitializeComponent();
        }
    }
}
