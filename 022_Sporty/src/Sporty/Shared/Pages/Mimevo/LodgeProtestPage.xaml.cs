/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LodgeProtestPage : ContentPage
    {

        public LodgeProtestPage()
        {
            // Creates the XAML-defined controls; code using named elements must come after this
            // call.
            InitializeComponent();
        }
    }

}
