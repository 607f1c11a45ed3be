/*
 * MAUI content page code-behind whose controls come from XAML compiled at build time, adding no
 * logic.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogBookChangeDetailPage : ContentPage
    {
        public LogBookChangeDetailPage()
        {
            // Builds the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
