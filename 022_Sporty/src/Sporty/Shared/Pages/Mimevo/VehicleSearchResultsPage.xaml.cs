/*
 * Page that swaps the navigation style while visible, calling StyleUtil.MimeVoYellowNavStyle on
 * appearing and StyleUtil.SetCustomNavStyle on disappearing.
 */
using Sporty.Shared.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleSearchResultsPage : ContentPage
    {
        public VehicleSearchResultsPage()
        {
            InitializeComponent();
        }


        protected override void OnAppearing()
        {
            StyleUtil.MimeVoYellowNavStyle();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // This runs each time the page disappears, so the style set in OnAppearing holds only
            // while this page is shown.
            StyleUtil.SetCustomNavStyle();
            base.OnDisappearing();
        }
    }
}
