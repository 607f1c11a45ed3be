/*
 * A Xamarin.Forms page whose layout comes from XAML compiled at build time; the code only loads
 * it.
 */
using GarmeRen;
using Sporty.Shared.Helpers;
using Sporty.Shared.Localization;
using Sporty.Shared.ViewModels.Mimevo;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInRaceMeetPage : ContentPage
    {
        public SignInRaceMeetPage()
        {
            // Builds the controls declared in XAML, so named elements are null until this runs.
            InitializeComponent();
        }
    }
}
