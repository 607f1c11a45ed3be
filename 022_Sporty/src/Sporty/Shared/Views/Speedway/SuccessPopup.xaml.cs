/*
 * Code-behind for a content view whose layout is defined in XAML and compiled at build time.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuccessPopup : ContentView
    {
        public SuccessPopup()
        {
            // Builds the child elements from the XAML; without it the view would render empty.
            InitializeComponent();
        }
    }
}
