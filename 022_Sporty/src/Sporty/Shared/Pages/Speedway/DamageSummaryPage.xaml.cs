/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DamageSummaryPage 
    {
        public DamageSummaryPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
