/*
 * Code-behind that builds the page from its compiled XAML and, on a form section change, jumps the
 * Scrollie view back to its top.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleCertificateDescriptionAuditPage
    {
        public VehicleCertificateDescriptionAuditPage()
        {
            InitializeComponent();
        }
        
        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Passing false skips the animation, so the new section appears at position 0,0 at
            // once.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
