/*
 * Plays a success animation whenever the bound view model raises SuccessPopup, listening only
 * while the page is on screen. After the animation it resets the view model's flags and the
 * circle's position, then leaves the page if no issues remain.
 */
using System;
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.PriteDex;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OutstandingIssuesPage
    {
        public OutstandingIssuesPage()
        {
            this.InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var pm = base.BindingContext as SuccessPopupBaseModel;
            if (pm != null)
            {
                // The handler is attached on every appearance and detached in OnDisappearing, so
                // repeated visits do not stack handlers.
                pm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            var pm = base.BindingContext as SuccessPopupBaseModel;
            if (pm != null)
            {
                pm.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            // The starting position is saved so the circle can be snapped back after it slides
            // off-screen.
            var originalY = SuccessCircleObject.Y;
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            // Moving the circle down by the display height takes it out of view.
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);

            var pvm = sender as OutstandingIssuesPageModel;
            if (pvm != null)
            {
                pvm.IsLoading = false;
                pvm.ShowSuccessPopup = false;
                // Zero-duration animations restore the position and opacity at once, so the next
                // popup starts from the same state.
                await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, originalY, 0);
                await SuccessCircleObject.FadeTo(0, 0);

                // Once every issue is handled, the page returns to the previous page.
                if (pvm.Issues.Count == 0)
                {
                    await Navigation.PopAsync();
                }
            }
        }
    }
}
