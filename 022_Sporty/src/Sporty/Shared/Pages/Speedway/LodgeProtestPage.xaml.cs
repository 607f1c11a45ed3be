/*
 * Turns tap events raised by the page's LodgeProtestPageModel into keyboard focus on the matching
 * picker. Handlers are attached in OnAppearing, so the binding context must be set before the page
 * appears.
 */
using Sporty.Shared.ViewModels.Speedway;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LodgeProtestPage : ContentPage
    {
        public LodgeProtestPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Any other binding context, or none, leaves all three pickers without tap wiring.
            if (BindingContext is LodgeProtestPageModel pm)
            {
                pm.ProductTapped += this.Pm_ProductTapped;
                pm.TrackTapped += this.PmOnTrackTapped;
                pm.ReasonTapped += this.PmOnReasonTapped;
            }
        }

        private void Pm_ProductTapped(object sender, EventArgs e)
        {
            // Focus is moved from code because the view model has no reference to the picker.
            ProductPicker.Focus();
        }

        private void PmOnTrackTapped(object sender, EventArgs e)
        {
            TrackPicker.Focus();
        }

        private void PmOnReasonTapped(object sender, EventArgs e)
        {
            ReasonPicker.Focus();
        }
    }
}
