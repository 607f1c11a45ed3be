/*
 * MAUI content page code-behind whose constructor builds the layout declared in XAML.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class DriverSearchResultsPage : ContentPage
    {
        public DriverSearchResultsPage()
        {
            InitializeComponent();
        }
    }
}
