/*
 * A Xamarin.Forms page with compiled markup that animates its scroll view back to the top each
 * time it appears.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocateLicencePage : ContentPage
    {
        public LocateLicencePage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Returning to the page therefore starts at the top rather than the previous offset.
            await ScrollView.ScrollToAsync(0d, 0d, true);
        }
    }
}
