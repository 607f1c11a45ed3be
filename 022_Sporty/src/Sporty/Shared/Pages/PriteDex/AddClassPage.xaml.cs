/*
 * Page code that, each time the page appears, attaches handlers to events raised by its binding
 * context. A class-tap event opens the class picker and makes sure a class is selected.
 */
using System;
using System.Linq;
using Autofac;
using Sporty.Shared.ViewModels.PriteDex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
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

            // The binding context must be set before the page appears, or no handler is attached.
            if (BindingContext is AddClassPageModel pm)
            {
                pm.ClassTapped += PmOnClassTapped;
            }

            // This is checked apart from the first test, so a model of both types gets both
            // handlers.
            if (BindingContext is SuccessPopupBaseModel smvm)
            {
                smvm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        private void PmOnSuccessPopup(object sender, EventArgs e)
        {
        }

        private void PmOnClassTapped(object sender, EventArgs e)
        {
            // Focusing the picker opens its list of choices.
            ClassPicker.Focus();
            if (BindingContext is AddClassPageModel pm)
            {
                // Picks the first class when none is chosen yet. With an empty list this is null,
                // leaving the label blank.
                if (pm.SelectedClass == null)
                    pm.SelectedClass = pm.Classes.FirstOrDefault();
            }
        }
    }
}
