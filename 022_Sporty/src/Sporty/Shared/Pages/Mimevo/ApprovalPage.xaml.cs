/*
 * Code-behind for a XAML page compiled at build time; it only loads its markup.
 */
using Sporty.Shared.ViewModels.Mimevo;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalPage : ContentPage
    {
        public ApprovalPage()
        {
            // Builds the controls declared in XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
