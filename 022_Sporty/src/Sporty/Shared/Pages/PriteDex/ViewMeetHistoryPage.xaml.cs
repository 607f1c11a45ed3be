/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMeetHistoryPage : ContentPage
    {
        public ViewMeetHistoryPage()
        {
            // Builds the XAML-declared controls, so it must run before named elements are used.
            InitializeComponent();
        }
    }
}
