/*
 * Code-behind for a XAML page compiled at build time; its constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.MyRugby
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage
    {
        public SettingsPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
