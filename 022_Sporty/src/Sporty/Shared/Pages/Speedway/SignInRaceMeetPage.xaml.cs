/*
 * Code-behind for a page that turns events raised by its binding context into picker focus calls
 * and a closing success animation. OnAppearing subscribes the handlers when the context has the
 * matching model type, and OnDisappearing removes the same handlers.
 */
using System;

using Sporty.Shared.ViewModels.Speedway;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInRaceMeetPage : ContentPage
    {
        public SignInRaceMeetPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is SignInRaceMeetPageModel pageModel)
            {
                pageModel.DateTapped += PmOnDateTapped;
                pageModel.TrackTapped += PmOnTrackTapped;
                pageModel.PermitTypesTapped += PmOnPermitTypesTapped;
            }
            // This check is separate from the one above, so a context matching both types gets
            // every handler.
            if (BindingContext is SuccessPopupBaseModel pageSuccessModel)
            {
                pageSuccessModel.SuccessPopup += PmOnSuccessPopup;
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (BindingContext is SignInRaceMeetPageModel pageModel)
            {
                // OnAppearing runs on every reappearance, so without this removal each return
                // would add another copy of every handler.
                pageModel.DateTapped -= PmOnDateTapped;
                pageModel.TrackTapped -= PmOnTrackTapped;
                pageModel.PermitTypesTapped -= PmOnPermitTypesTapped;
            }
            if (BindingContext is SuccessPopupBaseModel pageSuccessModel)
            {
                pageSuccessModel.SuccessPopup -= PmOnSuccessPopup;
            }
        }

        void PmOnDateTapped(object sender, EventArgs e)
        {
            DatePicker.Focus();
        }
        void PmOnPermitTypesTapped(object sender, EventArgs e)
        {
            PermitTypesPicker.Focus();
        }
        /// <summary>
        /// The animation fades the circle in over 500 ms, holds it for 2 s, then slides it down by
        /// the display height over 500 ms before leaving the page, about 3 s in total.
        /// </summary>
        async void PmOnSuccessPopup(object sender, EventArgs e)
        {
            await SuccessCircleObject.FadeTo(1, 500);
            await System.Threading.Tasks.Task.Delay(2000);

            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);

            await Navigation.PopAsync();
        }
        void PmOnTrackTapped(object sender, EventArgs e)
        {
            TrackPicker.Focus();
        }
    }
}
