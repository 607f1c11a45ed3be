/*
 * Scrolls the page's Scrollie view back to the top, without animation, when the view model raises
 * TempSuccessPopupCompleted or the dynamic form changes section; the event handler is attached
 * only while the page is shown.
 */
using System;
using GarmeRen.SportyForms;
using Sporty.Shared.Views.DynamicForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePostSessionInspectionPage : ContentPage
    {
        /// <summary>
        /// This is null when the binding context is some other type, so the view model must be set
        /// before the page appears.
        /// </summary>
        private ViewModels.Mimevo.VehiclePostSessionInspectionPageModel Vm => BindingContext as ViewModels.Mimevo.VehiclePostSessionInspectionPageModel;

        public VehiclePostSessionInspectionPage()
        {
            InitializeComponent();
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            Vm.TempSuccessPopupCompleted += VmOnTempSuccessPopupCompleted;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            // Detaching here balances the attach in OnAppearing, so repeated appearances do not
            // stack handlers.
            Vm.TempSuccessPopupCompleted -= VmOnTempSuccessPopupCompleted;
        }

        private void VmOnTempSuccessPopupCompleted(object sender, EventArgs e)
        {
            Scrollie.ScrollToAsync(0, 0, false);
        }

        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
