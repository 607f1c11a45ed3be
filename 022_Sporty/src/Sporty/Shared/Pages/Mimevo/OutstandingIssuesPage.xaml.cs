/*
 * Code-behind for a content page whose XAML layout is compiled at build time.
 */
using System.Xml.Schema;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class OutstandingIssuesPage : global::Xamarin.Forms.ContentPage {
        public OutstandingIssuesPage() {
            // Builds the XAML-defined controls; without this call the page stays empty.
            this.InitializeComponent();
        }
    }
}
