/*
 * Code-behind for a reusable content view whose XAML markup is compiled at build time.
 */
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderLicenceDetail : ContentView
    {
        public HeaderLicenceDetail() {
            // Loads the paired XAML's elements; named-element fields stay null until this runs.
            InitializeComponent();
        }
    }
}
