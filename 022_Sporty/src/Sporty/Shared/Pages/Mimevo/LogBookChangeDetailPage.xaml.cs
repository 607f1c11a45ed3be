/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogBookChangeDetailPage : ContentPage {
        public LogBookChangeDetailPage() {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
