/*
 * Results page that applies one StyleUtil navigation-bar style each time it appears and another
 * each time it disappears.
 */
using Sporty.Shared.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)] 
    public partial class DriverSearchResultsPage : ContentPage
    {
        public DriverSearchResultsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            StyleUtil.MimeVoBlueNavStyle();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // This also runs when another page is pushed over this one, so OnAppearing reapplies
            // the first style on return.
            StyleUtil.SetCustomNavStyle();
            base.OnDisappearing();
        }
    }
}
