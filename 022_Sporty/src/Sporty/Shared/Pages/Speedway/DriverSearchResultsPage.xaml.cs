/*
 * Code-behind for a XAML-compiled Xamarin.Forms page with no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverSearchResultsPage : ContentPage
    {
        public DriverSearchResultsPage()
        {
            // Loads the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
