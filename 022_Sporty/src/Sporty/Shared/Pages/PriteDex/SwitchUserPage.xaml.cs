/*
 * Code-behind for a MAUI content page whose XAML is compiled at build time.
 */
namespace Sporty.Shared.Pages.PriteDex
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchUserPage : ContentPage
    {
        public SwitchUserPage()
        {
            // Builds the controls declared in this page's XAML; without this call the page stays
            // empty.
            InitializeComponent();
        }
    }
}
