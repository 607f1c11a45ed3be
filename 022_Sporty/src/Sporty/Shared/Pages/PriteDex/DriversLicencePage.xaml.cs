/*
 * Builds the page's XAML-declared content when the page is constructed.
 */
namespace Sporty.Shared.Pages.PriteDex
{
    public partial class DriversLicencePage
    {
        public DriversLicencePage()
        {
            InitializeComponent();
        }
    }
}
