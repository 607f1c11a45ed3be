/*
 * Reusable content view whose constructor only builds its layout from the paired XAML through
 * InitializeComponent.
 */
namespace Sporty.Shared.Views.Speedway
{
    public partial class HeaderLicenceDetail : ContentView
    {
        public HeaderLicenceDetail()
        {
            InitializeComponent();
        }
    }
}
