/*
 * A MAUI content page whose layout comes from XAML compiled at build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalPage : ContentPage
    {
        public ApprovalPage()
        {
            // Builds the controls declared in the page's XAML; named elements stay unset until
            // this runs.
            InitializeComponent();
        }
    }
}
