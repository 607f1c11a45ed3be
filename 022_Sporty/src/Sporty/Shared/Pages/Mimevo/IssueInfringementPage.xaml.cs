/*
 * Code-behind for a content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IssueInfringementPage : ContentPage
    {
        public IssueInfringementPage()
        {
            // Creates the XAML-defined controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
