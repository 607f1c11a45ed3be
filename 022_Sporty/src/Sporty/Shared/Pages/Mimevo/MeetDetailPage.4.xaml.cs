/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Sporty.Shared.Api.Mimevo.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage : ContentPage
    {
        public MeetDetailPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
