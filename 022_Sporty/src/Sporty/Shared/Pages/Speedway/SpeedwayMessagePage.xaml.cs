/*
 * Code-behind for a Xamarin.Forms page whose content comes from its XAML markup, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Utility;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeedwayMessagePage : ContentPage
    {
        public SpeedwayMessagePage()
        {
            // Builds the controls declared in the XAML; without this call the page shows no
            // content.
            InitializeComponent();           
        }
    }
}
