/*
 * Code-behind for a Xamarin.Forms page that turns events from its binding context into view
 * actions. While the page is visible it listens for two tap events and a success event, but only
 * when the binding context is the matching model type. A tap moves focus to one of two pickers.
 * The success event plays an animation and then leaves the page.
 */
namespace Sporty.Shared.Pages.Speedway {
    using System;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ProtestOutcomePage : global::Xamarin.Forms.ContentPage {
        
        /// <summary>
        /// InitializeComponent builds the XAML tree, which creates the named SuccessCircleObject
        /// and both pickers used by the handlers.
        /// </summary>
        public ProtestOutcomePage() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Handlers are added each time the page appears and removed when it disappears, so a
        /// reappearing page subscribes once.
        /// </summary>
        protected override void OnAppearing() {
            base.OnAppearing();
            if (this.BindingContext is Shared.ViewModels.Speedway.ProtestOutcomePageModel pm) {
                pm.PaymentRefundedTapped += this.PmOnPaymentRefundedTapped;
                pm.ProtestOutcomeTapped += this.PmOnProtestOutcomeTapped;
            }

            // This check is separate from the first, so a context matching both types gets all
            // three handlers.
            if (this.BindingContext is Shared.ViewModels.Speedway.SuccessPopupBaseModel spm) {
                spm.SuccessPopup += this.PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
            if (this.BindingContext is Shared.ViewModels.Speedway.ProtestOutcomePageModel pm) {
                pm.PaymentRefundedTapped -= this.PmOnPaymentRefundedTapped;
                pm.ProtestOutcomeTapped -= this.PmOnProtestOutcomeTapped;
            }

            if (this.BindingContext is Shared.ViewModels.Speedway.SuccessPopupBaseModel spm) {
                spm.SuccessPopup -= this.PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// Steps run in order: fade in over 500 ms, hold 2 s, slide down to the display height over
        /// 500 ms, then pop this page, about 3 s in all.
        /// </summary>
        async void PmOnSuccessPopup(object sender, EventArgs e) {
            await this.SuccessCircleObject.FadeTo(1, 500);

            await System.Threading.Tasks.Task.Delay(2000);

            await this.SuccessCircleObject.TranslateTo(this.SuccessCircleObject.X,
                global::Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height, 500);

            await this.Navigation.PopAsync();
        }

        void PmOnPaymentRefundedTapped(object sender, EventArgs e) {
            // Focusing a Picker opens its selection list, so the model can show it without
            // touching the control.
            this.PaymentRefundedPicker.Focus();
        }

        void PmOnProtestOutcomeTapped(object sender, EventArgs e) {
            this.ProtestOutcomePicker.Focus();
        }
    }
}
