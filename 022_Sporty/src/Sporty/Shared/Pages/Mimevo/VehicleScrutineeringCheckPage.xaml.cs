/*
 * A Xamarin.Forms page that loads its compiled XAML and scrolls back to the top whenever the
 * dynamic form changes section.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleScrutineeringCheckPage : ContentPage
    {
        public VehicleScrutineeringCheckPage()
        {
            InitializeComponent();
        }

        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Jumps to offset 0,0 without animation.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
