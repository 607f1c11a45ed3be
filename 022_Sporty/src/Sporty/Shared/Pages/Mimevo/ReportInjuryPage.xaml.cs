/*
 * Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportInjuryPage : ContentPage
    {
        public ReportInjuryPage()
        {
            // Builds the XAML-declared controls, which are null until this call runs.
            InitializeComponent();
        }
    }
}
