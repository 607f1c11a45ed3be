/*
 * Plays a success animation and closes the page when the binding context's view model raises
 * SuccessPopup. The page listens only while it is on screen, so the order OnAppearing then
 * OnDisappearing controls when an event can trigger the animation and navigation.
 */
using System;
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignOffMentorPage : ContentPage
    {
        public SignOffMentorPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Only a SuccessPopupBaseModel context is subscribed; with a null or other context
            // nothing animates.
            if (BindingContext is SuccessPopupBaseModel pm)
            {
                pm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is SuccessPopupBaseModel pm)
            {
                // Removing the same handler added on appearing keeps repeated appearances from
                // stacking duplicate subscriptions.
                pm.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            // Fades in over 500 ms, holds 2 s, slides down by the display height, then pops the
            // page.
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            await Navigation.PopAsync();
        }
    }
}
