/*
 * A Xamarin.Forms content view whose layout is defined in XAML compiled at build time.
 */
namespace Sporty.Shared.Views.Mimevo
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderLicenceDetail : ContentView
    {
        public HeaderLicenceDetail()
        {
            // Builds the XAML-defined children; they are unavailable before this call.
            InitializeComponent();
        }
    }
}
