/*
 * Builds the rugby league scoring page and tints the header's home and away images with rugby
 * league sport colors.
 */
using DevExpress.Maui.Editors;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{
	public ScoreRugbyLeagueGamePage()
	{
		InitializeComponent();
        // HeaderView is only assigned by InitializeComponent, so these lines must follow it.
        HeaderView.AwayImageColor = Utilities.SportEnum.GetSportColor("RUGBYLEAGUE", "LIGHTCONTRAST");
        HeaderView.HomeImageColor = Utilities.SportEnum.GetSportColor("RUGBYLEAGUE", "LIGHT");
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
    }
}
