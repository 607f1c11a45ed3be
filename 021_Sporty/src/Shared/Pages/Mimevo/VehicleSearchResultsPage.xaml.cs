/*
 * Applies StyleUtil's MimeVoYellowNavStyle navigation style each time the page appears and
 * switches to SetCustomNavStyle when it disappears.
 */
using Sporty.Shared.Utils;

namespace Sporty.Shared.Pages.Mimevo;

public partial class VehicleSearchResultsPage
{
    public VehicleSearchResultsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        StyleUtil.MimeVoYellowNavStyle();
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        // Without this call, the MimeVoYellow style would stay applied after the page closes.
        StyleUtil.SetCustomNavStyle();
        base.OnDisappearing();
    }
}
