/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage : ContentPage
    {
        public MeetDetailPage()
        {
            // Builds the XAML-defined controls, so named elements are null before this call.
            InitializeComponent();
        }
    }
}
