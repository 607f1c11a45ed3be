/*
 * Backs a XAML-compiled Xamarin.Forms page whose section-changed handler returns the Scrollie view
 * to its top-left corner.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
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
            // Passing false jumps there at once instead of animating the scroll.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
