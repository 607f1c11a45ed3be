/*
 * Code-behind that lets the bound page model open the product, track and reason pickers: once the
 * page appears, three model tap events are wired to handlers that focus the matching picker.
 */
using System;
using GarmeRen.DomainModels;
using Sporty.Shared.Constants;
using Sporty.Shared.Converters;
using Sporty.Shared.Models.PriteDex;
using Sporty.Shared.Services.PriteDex;
using Sporty.Shared.ViewModels.PriteDex;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LodgeProtestPage
    {
        public LodgeProtestPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The handlers are attached only when the binding context is a LodgeProtestPageModel;
            // with null or any other type, the taps never reach the pickers.
            if (BindingContext is LodgeProtestPageModel page)
            {
                page.ProductTapped += Pm_ProductTapped;
                
                page.TrackTapped += PmOnTrackTapped;
                page.ReasonTapped += PmOnReasonTapped;
            }

            _ = BindingContext as SuccessPopupBaseModel;
        }

        private void Pm_ProductTapped(object sender, EventArgs e)
        {
            // Focusing a Xamarin.Forms Picker opens its selection list, so the tap shows the
            // product choices.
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
