/*
 * Code-behind for a Xamarin.Forms page that, each time it appears, hooks its binding context's
 * events: a class tap focuses the class picker and may preselect a class, while the success popup
 * handler does nothing.
 */
using System;
using System.Linq;
using Sporty.Shared.ViewModels.Speedway;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddClassPage : ContentPage
    {
        public AddClassPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The binding context must already be set when the page appears, or neither handler
            // gets attached.
            if (BindingContext is AddClassPageModel pm)
            {
                pm.ClassTapped += PmOnClassTapped;
            }

            if (BindingContext is SuccessPopupBaseModel popupBase)
                popupBase.SuccessPopup += PmOnSuccessPopup;
        }

        private void PmOnSuccessPopup(object sender, EventArgs e)
        {

        }

        private void PmOnClassTapped(object sender, EventArgs e)
        {
            // Focus is requested even when the binding context is not an AddClassPageModel.
            ClassPicker.Focus();
            if (BindingContext is AddClassPageModel pm)
            {
                // Preselects the first class when none is chosen yet; stays null when Classes is null or empty.
                if (pm.SelectedClass == null)
                    pm.SelectedClass = pm.Classes?.FirstOrDefault();
            }
        }
    }
}
