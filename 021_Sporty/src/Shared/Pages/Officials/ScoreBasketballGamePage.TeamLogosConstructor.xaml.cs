/*
 * Builds the basketball scoring page by loading both team logos from the fixture through the
 * database service, then binding the given view model.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage : ContentPage
{
    public ScoreBasketballGamePage(ScoreBasketballGamePageModel viewModel)
    {
        InitializeComponent();

        // Logo images are set directly in code rather than through bindings.
        ImageTeamHome.Source = DataStore.DataBaseService.GetTeamLogo(viewModel.Fixture.HomeTeamLogo);
        ImageTeamAway.Source = DataStore.DataBaseService.GetTeamLogo(viewModel.Fixture.AwayTeamLogo);

        this.BindingContext = viewModel;
    }
}
