/*
 * Loads the page's XAML layout and, whenever the section-changed handler fires, returns the scroll
 * view to the top.
 */
namespace Sporty.Shared.Pages.Speedway
{
    using System;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using Sporty.Shared.Views;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleScrutineeringCheckPage
    {
        public VehicleScrutineeringCheckPage()
        {
            this.InitializeComponent();
        }

        async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Scrolls to 0,0 without animation, so the new section appears from its top at once.
            await this.Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
