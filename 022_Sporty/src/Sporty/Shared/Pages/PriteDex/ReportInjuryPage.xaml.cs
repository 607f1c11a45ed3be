/*
 * Code-behind for an injury report page that turns view-model events into picker focusing and a
 * success animation. Handlers are attached when the page appears and detached when it disappears,
 * so repeated visits do not stack duplicate subscriptions.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex
{
    // XamlCompilation is on the piece in 021 (Shared/Pages/PriteDex/ReportInjuryPage.xaml.cs).
    public partial class ReportInjuryPage : ContentPage
    {
        public ReportInjuryPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because PhotosLayout exists only once the XAML has
            // loaded.
            BindableLayout.SetItemTemplate(PhotosLayout, CreatePhotoItemTemplate());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (this.BindingContext is ReportInjuryPageModel model)
            {
                model.VehiclesInvolvedTapped += PmOnVehiclesInvolvedTapped;
                model.ContactTapped += PmOnContactTapped;
                model.TrackTapped += PmOnTrackTapped;
            }

            // This is a separate check rather than an else, so a context matching both types gets
            // both subscriptions.
            if (this.BindingContext is SuccessPopupBaseModel successModel)
            {
                successModel.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Detaches from whatever BindingContext holds now, mirroring OnAppearing.
            if (this.BindingContext is ReportInjuryPageModel injuryModel)
            {
                injuryModel.VehiclesInvolvedTapped -= PmOnVehiclesInvolvedTapped;
                injuryModel.ContactTapped -= PmOnContactTapped;
                injuryModel.TrackTapped -= PmOnTrackTapped;
            }

            if (this.BindingContext is SuccessPopupBaseModel model)
            {
                model.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// The sequence takes about three seconds before the page pops: a 500 ms fade, a 2000 ms
        /// pause and a 500 ms slide.
        /// </summary>
        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            // Keeps X and moves Y down by the display height so the circle leaves view.
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            await Navigation.PopAsync();
        }

        private void PmOnTrackTapped(object sender, EventArgs e)
        {
            // Focusing the picker opens its selection UI, so the model's tap event acts like
            // tapping the picker.
            TrackPicker.Focus();
        }

        private void PmOnVehiclesInvolvedTapped(object sender, EventArgs e)
        {
            VehiclesInvolvedPicker.Focus();
        }

        private void PmOnContactTapped(object sender, EventArgs e)
        {
            ContactPicker.Focus();
        }
    }
}
