/*
 * Code-behind for a XAML page whose compiled markup is loaded on construction.
 */
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationCreatePage
    {
        public ObservationCreatePage()
        {
            // Generated from the paired XAML; builds the declared controls.
            InitializeComponent();
        }
    }
}
