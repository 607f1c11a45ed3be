/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML and scrolls back to the top,
 * without animation, whenever the dynamic form changes section.
 */
using System;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleSafetyAuditPage : ContentPage
    {
        
        public VehicleSafetyAuditPage()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The event handler signature requires async void, so nothing awaits this scroll.
        /// </summary>
        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
