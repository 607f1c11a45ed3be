/*
 * Page code-behind whose section-change handler returns the page's scroll view to the top.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleCviPage : ContentPage
    {
        public VehicleCviPage()
        {
            InitializeComponent();
        }

        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Jumps to offset zero without animation, so the new section appears at once.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
