/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled ahead of time and
 * loaded when the page is constructed.
 */
using Sporty.Shared.Pages.Base;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DamageSummaryPage : ContentPage
    {
        public DamageSummaryPage()
        {
            // Builds the XAML-defined controls; any named elements stay null until this call runs.
            InitializeComponent();
        }

    }
}
