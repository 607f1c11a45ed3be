/*
 * Xamarin.Forms page that returns its Scrollie view to the top whenever the dynamic form raises a
 * section change.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleAuthorityCardPage : ContentPage
    {
        public VehicleAuthorityCardPage()
        {
            InitializeComponent();
        }
        
        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Goes to offset 0,0 with animation off, so the jump happens at once.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
