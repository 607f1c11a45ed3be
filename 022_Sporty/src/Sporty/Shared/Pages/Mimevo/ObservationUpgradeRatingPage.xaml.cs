/*
 * Code-behind that turns page-model events into view actions: a rating tap focuses the matching
 * picker, and a success event plays an animation and then leaves the page. Handlers are attached
 * in OnAppearing and detached in OnDisappearing, so they fire only while the page is shown and do
 * not pile up when the page reappears.
 */
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationUpgradeRatingPage : ContentPage
    {
        #region Construction / destruction ...............................................

        /// <summary>
        /// Constructor
        /// </summary>
        public ObservationUpgradeRatingPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods for page building, page destruction ....................

        /// <summary>
        /// Subscribe to page model events
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The as-cast yields null when the binding context is another type, and the
            // subscriptions are then skipped.
            ObservationUpgradeRatingPageModel aViewModel = BindingContext as ObservationUpgradeRatingPageModel;
            if (aViewModel != null)
            {
                aViewModel.RoadRatingTapped += PmOnRoadRatingTapped;
                aViewModel.SprintRatingTapped += PmOnSprintRatingTapped;
            }

            // This check is separate from the one above, so a context that is both types gets all
            // three handlers.
            SuccessPopupBaseModel View = BindingContext as SuccessPopupBaseModel;
            if (View != null)
            {
                View.SuccessPopup += PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// Unsubscribe from page model events
        /// </summary>
        protected override void OnDisappearing()
        {
            // This mirrors OnAppearing exactly; without it, each new appearance would add another
            // handler, and the success handler would pop the page more than once.
            base.OnDisappearing();
            ObservationUpgradeRatingPageModel aViewModel = BindingContext as ObservationUpgradeRatingPageModel;
            if (aViewModel != null)
            {
                aViewModel.RoadRatingTapped -= PmOnRoadRatingTapped;
                aViewModel.SprintRatingTapped -= PmOnSprintRatingTapped;
            }

            SuccessPopupBaseModel aView = BindingContext as SuccessPopupBaseModel;
            if (aView != null)
            {
                aView.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        private void PmOnRoadRatingTapped(object sender, EventArgs e)
        {
            // Focusing a picker opens its selection list, so a tap on the rating row acts as a tap
            // on the picker.
            RoadRatingPicker.Focus();
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            // The circle fades in over 500 ms, stays for 2 seconds, and slides downward by the
            // display height before the page is popped.
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height);
            // The pop waits until the animations finish, and since the handler is async void, the
            // event raiser does not wait for it or see its exceptions.
            await Navigation.PopAsync();
        }

        private void PmOnSprintRatingTapped(object sender, EventArgs e)
        {
            SprintRatingPicker.Focus();
        }
        #endregion
    }
}
