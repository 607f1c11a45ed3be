/*
 * Xamarin.Forms page built from compiled XAML that scrolls back to the top whenever its dynamic
 * form switches section.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleTechnicalInspectionPage : ContentPage
    {
        public VehicleTechnicalInspectionPage()
        {
            InitializeComponent();
        }

        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Jump without animation so the new section appears already at the top.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
