/*
 * Code-behind for an injury report page that turns view-model tap events into picker focus and
 * plays a success animation before closing. The page subscribes to the view model's events in
 * OnAppearing and unsubscribes in OnDisappearing. A success event fades in a marker, holds it,
 * slides it down and then pops the page.
 */
using Sporty.Shared.ViewModels.Speedway;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace Sporty.Shared.Pages.Speedway
{
    // XamlCompilation is on the piece in 021 (Shared/Pages/Speedway/ReportInjuryPage.xaml.cs).
    public partial class ReportInjuryPage : ContentPage
    {
        public ReportInjuryPage()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because PhotosLayout exists only once the
            // XAML has loaded.
            BindableLayout.SetItemTemplate(PhotosLayout, CreatePhotoTemplate());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // Handlers are attached on each appearance. OnDisappearing removes them, so a page
            // that reappears does not get duplicate subscriptions.
            if (BindingContext is ReportInjuryPageModel vm)
            {
                vm.PatientStatusCodeTapped += PmOnPatientStatusCodeTapped;
                vm.ClassTapped += PmOnClassTapped;
                vm.VehiclesInvolvedTapped += PmOnVehiclesInvolvedTapped;
                vm.ContactTapped += PmOnContactTapped;
                vm.TrackTapped += PmOnTrackTapped;
            }

            // SuccessPopup is attached through the base model type. OnDisappearing detaches it
            // through the ReportInjuryPageModel reference.
            if(BindingContext is SuccessPopupBaseModel baseVm)
            {
                baseVm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// Each tap handler gives focus to its matching picker.
        /// </summary>
        private void PmOnPatientStatusCodeTapped(object sender, EventArgs e)
        {
            PatientStatusCodesPicker.Focus();
        }

        private void PmOnClassTapped(object sender, EventArgs e)
        {
            ClassPicker.Focus();
        }

        private void PmOnVehiclesInvolvedTapped(object sender, EventArgs e)
        {
            VehiclesInvolvedPicker.Focus();
        }

        private void PmOnContactTapped(object sender, EventArgs e)
        {
            ContactPicker.Focus();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is ReportInjuryPageModel vm)
            {
                vm.PatientStatusCodeTapped -= PmOnPatientStatusCodeTapped;
                vm.ClassTapped -= PmOnClassTapped;
                vm.VehiclesInvolvedTapped -= PmOnVehiclesInvolvedTapped;
                vm.ContactTapped -= PmOnContactTapped;
                vm.TrackTapped -= PmOnTrackTapped;
                vm.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        /// <summary>
        /// The handler is async void so it can be an event handler. The whole sequence takes about
        /// 3 seconds: a 500 ms fade, a 2000 ms hold and a 500 ms slide.
        /// </summary>
        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo((SuccessCircleObject.X), (DeviceDisplay.MainDisplayInfo.Height), 500);
            // The page is popped only after the animation finishes.
            await Navigation.PopAsync();
        }

        private void PmOnTrackTapped(object sender, EventArgs e)
        {
            TrackPicker.Focus();
        }
    }
}
