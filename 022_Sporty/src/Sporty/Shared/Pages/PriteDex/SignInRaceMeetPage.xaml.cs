/*
 * Code-behind for a race-meet sign-in page: it sets the item template for the classes layout, and
 * while the page is visible it listens to its view model's events. Date and track taps focus the
 * matching pickers, and a success event animates a confirmation circle before leaving the page.
 * Handlers are attached in OnAppearing and detached in OnDisappearing, so events reach the page
 * only while it is shown.
 */
using Sporty.Shared.ViewModels.PriteDex;
using System;
using System.Windows.Input;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInRaceMeetPage : ContentPage
    {
        public SignInRaceMeetPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ClassesLayout is only assigned when the
            // XAML loads.
            BindableLayout.SetItemTemplate(ClassesLayout, CreateClassItemTemplate());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var m = BindingContext as SignInRaceMeetPageModel;

            if (m != null)
            {
                m.DateTapped += PmOnDateTapped;
                m.TrackTapped += PmOnTrackTapped;
            }

            // Checked separately from the cast above, so a context of only one of these types
            // still gets that type's handlers.
            var m2 = BindingContext as SuccessPopupBaseModel;

            if (m2 != null)
            {
                m2.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            // Mirrors OnAppearing; without this, the next OnAppearing would subscribe again and
            // each event would fire twice.
            var m = BindingContext as SignInRaceMeetPageModel;

            if (m != null)
            {
                m.DateTapped -= PmOnDateTapped;
                m.TrackTapped -= PmOnTrackTapped;
            }

            var m2 = BindingContext as SuccessPopupBaseModel;

            if (m2 != null)
            {
                m2.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        private void PmOnDateTapped(object sender, EventArgs e)
        {
            DatePicker.Focus();
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await System.Threading.Tasks.Task.Delay(2000);
            
            // About three seconds in total: a 500 ms fade-in, a 2000 ms hold, then a 500 ms slide
            // that keeps X and moves Y to the display height, before the page is popped.
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            await Navigation.PopAsync(true);
        }

        /// <summary>
        /// The payment button passes "True": the official has the competitor's permission to use
        /// their payment method, the one-day licence approval that the sign-in sends.
        /// </summary>
        public ICommand AddPaymentCommand => new Command<string>(approved =>
        {
            // bool.Parse accepts only "True" or "False", in any letter case; any other parameter
            // throws FormatException.
            if (BindingContext is SignInRaceMeetPageModel m)
                m.HasPromotionApproval = bool.Parse(approved);
        });

        private void PmOnTrackTapped(object sender, EventArgs e)
        {
            TrackPicker.Focus();
        }
    }
}
