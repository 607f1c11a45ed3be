/*
 * Code-behind for a MAUI content page whose layout is defined in its compiled XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExclusionsPage : ContentPage
    {
        public ExclusionsPage()
        {
            // Builds the page's XAML-declared elements; without this call the page shows nothing.
            this.InitializeComponent();
        }
    }
}
