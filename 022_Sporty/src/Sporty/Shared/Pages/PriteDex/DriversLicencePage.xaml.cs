using Sporty.Shared.Extentions;
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex
{
    public partial class DriversLicencePage
    {
        public DriversLicencePage()
        {
            // Set the view model before InitializeComponent so XAML bindings find it.
            ViewModel = new DriversLicencePageModel();
            InitializeComponent();
        }
    }
}
