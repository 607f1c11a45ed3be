/*
 * Connects view-model events to on-screen actions for this page. When it appears, it subscribes to
 * the binding context's tap events, which focus the matching picker, and to its success event,
 * which animates a success circle and then pops the page. BindingContext must be set before the
 * page appears.
 */
using System;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Task = System.Threading.Tasks.Task;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProtestOutcomePage : ContentPage
    {
        public ProtestOutcomePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            if(BindingContext is ProtestOutcomePageModel pageModel)
            {
                // Removing the handler before adding it keeps exactly one subscription, even when
                // the page appears again.
                pageModel.PaymentRefundedTapped -= PmOnPaymentRefundedTapped;
                pageModel.PaymentRefundedTapped += PmOnPaymentRefundedTapped;
                pageModel.ProtestOutcomeTapped -= PmOnProtestOutcomeTapped;
                pageModel.ProtestOutcomeTapped += PmOnProtestOutcomeTapped;
            }
            
            // This is checked separately from the first test, so a context that is both types gets
            // both sets of handlers.
            if(BindingContext is SuccessPopupBaseModel pageModel2)
            {
                pageModel2.SuccessPopup -= PmOnSuccessPopup;
                pageModel2.SuccessPopup += PmOnSuccessPopup;
            }
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            // The sequence takes about three seconds: a 500 ms fade-in, a 2000 ms hold, then a 500
            // ms slide down by the display height before navigating back.
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(
                SuccessCircleObject.X,
                DeviceDisplay.MainDisplayInfo.Height,
                500
            );
            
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
