/*
 * Code-behind for a XAML page whose constructor only loads its compiled markup.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Test : ContentPage
    {
        public Test()
        {
            InitializeComponent();
        }
    }
}
