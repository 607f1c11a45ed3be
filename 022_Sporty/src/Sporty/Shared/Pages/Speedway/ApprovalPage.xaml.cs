/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalPage : ContentPage
    {
        public ApprovalPage()
        {
            // Builds the XAML layout; named controls are unset until this runs.
            InitializeComponent();
        }
    }
}
