/*
 * Code-behind for a Xamarin.Forms page whose content is defined entirely in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationsPage : ContentPage
    {
        public ObservationsPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
