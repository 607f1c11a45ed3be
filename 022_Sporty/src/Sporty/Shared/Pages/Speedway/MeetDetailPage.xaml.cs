/*
 * Shows a speedway meet's details and, when the bound view model raises its success event, fades
 * in a success circle, holds it two seconds, slides it down off screen, then pops the page.
 */
using System;
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.Speedway;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage
    {
        public MeetDetailPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is SuccessPopupBaseModel pm)
            {
                // Removing before adding keeps a single subscription when the page appears
                // repeatedly, so the animation and pop run once.
                pm.SuccessPopup -= PmOnSuccessPopup;
                pm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        private async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            // Runs only after every animation step has finished.
            await Navigation.PopAsync();
        }
    }
}
