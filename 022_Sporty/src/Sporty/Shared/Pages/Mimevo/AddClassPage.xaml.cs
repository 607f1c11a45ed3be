/*
 * Code-behind that reacts to its binding context: when the model raises ClassTapped, the page
 * focuses ClassPicker and may preselect a class.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo {
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddClassPage : ContentPage {
        
        public AddClassPage() {
            InitializeComponent();
        }
        
        protected override void OnAppearing() {
            base.OnAppearing();

            // The two type tests are independent, so a context of both kinds gets both handlers
            // and one of neither kind gets none.
            if(BindingContext is AddClassPageModel pm) {
                pm.ClassTapped += PmOnClassTapped;
            }

            if(BindingContext is SuccessPopupBaseModel spbm) {
                spbm.SuccessPopup += PmOnSuccessPopup;
            }
        }

        void PmOnSuccessPopup(object sender, EventArgs e) {
            
        }
        
        void PmOnClassTapped(object sender, EventArgs e) {
            // Focus happens first, even when the context is not an AddClassPageModel.
            ClassPicker.Focus();
            
            if(BindingContext is AddClassPageModel pm) {
                // Preselects the first class when none is chosen yet; stays null when Classes is null or empty.
                if(pm.SelectedClass == null)
                    pm.SelectedClass = pm.Classes?.FirstOrDefault();
            }
        }
        
    }
}
