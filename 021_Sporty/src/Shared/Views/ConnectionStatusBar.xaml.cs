/*
 * MAUI view code-behind; its layout comes from the paired XAML file.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Views
{
    public partial class ConnectionStatusBar : ContentView
    {
        public ConnectionStatusBar()
        {
            // Loads the XAML-declared content; must run before using named elements.
            InitializeComponent();
        }
    }
}
