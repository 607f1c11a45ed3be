/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML layout and returns Scrollie to
 * the top whenever the dynamic form changes section.
 */
namespace Sporty.Shared.Pages.Mimevo
{
    using System;
    using Sporty.Shared.ViewModels.Mimevo;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleLogIssuePage : ContentPage
    {
        public VehicleLogIssuePage()
        {
            InitializeComponent();
        }

        private async void DynamicForm_OnSectionChanged(object sender, EventArgs e)
        {
            // Passing false makes the jump to offset 0,0 immediate instead of animated.
            await Scrollie.ScrollToAsync(0, 0, false);
        }
    }
}
