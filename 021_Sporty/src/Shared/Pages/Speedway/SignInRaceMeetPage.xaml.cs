/*
 * Builds the race-meet sign-in page from compiled XAML and gives a bound SignInRaceMeetPageModel
 * an empty LicenceResponse when its Licence is null.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using CommunityToolkit.Maui.Views;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;

using Sporty.Shared.ViewModels.Speedway;
using Sporty.Api.Speedway.Response;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInRaceMeetPage : ContentPage
    {
        public SignInRaceMeetPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent so any binding context set in the XAML is
            // already in place.
            if (this.BindingContext is SignInRaceMeetPageModel model)
            {
                model.Licence ??= new LicenceResponse();
            }
        }
    }
}
