/*
 * Code-behind for a .NET MAUI content page whose layout comes entirely from its XAML, compiled at
 * build time.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PriteDexMessagePage : ContentPage
    {
        public PriteDexMessagePage()
        {
            // Builds the controls declared in XAML; they are null until this runs.
            InitializeComponent();
        }
    }
}
