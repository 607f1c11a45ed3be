/*
 * Plays a success animation on this page whenever its binding context raises SuccessPopup, then
 * returns to the previous page once no issues remain. The page subscribes to the event on
 * appearing and unsubscribes on disappearing. The handler fades a circle in, holds it for two
 * seconds and slides it off the bottom. When the sender is the issues view model, the handler then
 * clears its flags, resets the circle and checks the remaining issues.
 */
using System;
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.Speedway;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class OutstandingIssuesPage : ContentPage
    {
        public OutstandingIssuesPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is SuccessPopupBaseModel pm)
            {
                // Paired with the removal in OnDisappearing, so the animation runs only while this
                // page is showing.
                pm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is SuccessPopupBaseModel pm)
            {
                pm.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            // Saved so the circle can be moved back after it slides away.
            var originalY = SuccessCircleObject.Y;
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            if (sender is OutstandingIssuesPageModel pvm)
            {
                pvm.IsLoading = false;
                pvm.ShowSuccessPopup = false;
                // Zero-length animations snap the circle back to its start and hide it, ready for
                // the next popup.
                await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, originalY, 0);
                await SuccessCircleObject.FadeTo(0, 0);
                // Leaves the page only once every issue is resolved.
                if (pvm.Issues.Count == 0)
                {
                    await Navigation.PopAsync();
                }
            }
        }
    }
}
