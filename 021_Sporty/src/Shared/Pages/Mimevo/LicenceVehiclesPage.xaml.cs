/*
 * Constructor only loads the page's XAML-declared layout, with no other setup.
 */
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class LicenceVehiclesPage
{
    public LicenceVehiclesPage()
    {
        InitializeComponent();
    }
}
