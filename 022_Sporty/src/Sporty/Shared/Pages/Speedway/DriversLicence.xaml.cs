/*
 * Xamarin.Forms page whose content is defined entirely in its XAML.
 */
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Speedway
{
    public partial class DriversLicencePage : ContentPage
    {
        public DriversLicencePage()
        {
            // Builds the XAML-declared controls, which must exist before any are accessed.
            InitializeComponent();
        }
    }
}
