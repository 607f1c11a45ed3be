/*
 * Plays a success animation and leaves the page when the bound view model raises its success
 * event; the handler is attached on appearing and detached on disappearing.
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
    public partial class SignOffMentorPage : ContentPage
    {
        public SignOffMentorPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // A null or other binding context gets no handler, so no animation runs.
            if (BindingContext is SuccessPopupBaseModel pm)
            {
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
            // Fades in over 500 ms, holds 2 s, slides down by the display height, then pops the
            // page; each await makes the steps run in order.
            await SuccessCircleObject.FadeTo(1, 500);
            await Task.Delay(2000);
            await SuccessCircleObject.TranslateTo(SuccessCircleObject.X, DeviceDisplay.MainDisplayInfo.Height, 500);
            await Navigation.PopAsync();
        }
    }
}
