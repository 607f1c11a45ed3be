/*
 * Code-behind for a page that reacts to events raised by its binding context: a page model's tap
 * events move focus to one of two pickers, and a success-popup event animates a circle in, holds
 * it, slides it away and pops the page. Handlers are attached in OnAppearing and detached in
 * OnDisappearing, so they respond only while the page is shown.
 */
using System;
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.PriteDex;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class ProtestOutcomePage : ContentPage
    {
        public ProtestOutcomePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ProtestOutcomePageModel protestOutcomePM)
            {
                protestOutcomePM.PaymentRefundedTapped += PmOnPaymentRefundedTapped;
                protestOutcomePM.ProtestOutcomeTapped += PmOnProtestOutcomeTapped;
            }

            // Tested separately from the first check, since one binding context may match both
            // types.
            if (BindingContext is SuccessPopupBaseModel protestPopupPM)
            {
                protestPopupPM.SuccessPopup += PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// Mirrors OnAppearing so that repeated appearances do not stack duplicate handlers.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is ProtestOutcomePageModel protestOutcomePM)
            {
                protestOutcomePM.PaymentRefundedTapped -= PmOnPaymentRefundedTapped;
                protestOutcomePM.ProtestOutcomeTapped -= PmOnProtestOutcomeTapped;
            }

            if (BindingContext is SuccessPopupBaseModel protestPopupPM)
            {
                protestPopupPM.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// The sequence takes about three seconds: a 500 ms fade, a 2000 ms pause, then a 500 ms
        /// slide.
        /// </summary>
        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);

            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X,
                DeviceDisplay.MainDisplayInfo.Height, 500);

            await Navigation.PopAsync();
        }

        private void PmOnPaymentRefundedTapped(object sender, EventArgs e)
        {
            PaymentRefundedPicker.Focus();
        }

        private void PmOnProtestOutcomeTapped(object sender, EventArgs e)
        {
            ProtestOutcomePicker.Focus();
        }
    }
}
