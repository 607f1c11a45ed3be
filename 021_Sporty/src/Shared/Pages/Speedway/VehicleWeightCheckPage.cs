/*
 * Partial page class whose constructor only loads its markup-defined layout.
 */
namespace Sporty.Shared.Pages.Speedway
{
    public partial class VehicleWeightCheckPage : ContentPage
    {
        public VehicleWeightCheckPage()
        {
            // Must run first so named markup elements exist before use.
            InitializeComponent();
        }
    }
}
