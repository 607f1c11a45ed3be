/*
 * Shows a success animation when the bound view model raises its success event, then leaves the
 * page: fade in, wait two seconds, slide away, pop. The handler is attached when the page appears
 * and detached when it disappears, so it only runs while the page is shown.
 */
using System;
using Sporty.Shared.ViewModels.Speedway;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignOffMentorPage
    {
        public SignOffMentorPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is SuccessPopupBaseModel vm)
            {
                vm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (BindingContext is SuccessPopupBaseModel vm)
            {
                // Pairs with the subscription in OnAppearing, so reappearing never adds a second
                // handler.
                vm.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await System.Threading.Tasks.Task.Delay(2000);
            // Slides the element downward by the main display's height, which is given in pixels.
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height, 500);
            // Runs only after every animation above has finished.
            await Navigation.PopAsync();
        }
    }
}
