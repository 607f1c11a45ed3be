/*
 * A Xamarin.Forms page whose layout is defined in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMeetHistoryPage : ContentPage
    {
        public ViewMeetHistoryPage()
        {
            // Creates the controls declared in this page's XAML.
            InitializeComponent();
        }
    }
}
