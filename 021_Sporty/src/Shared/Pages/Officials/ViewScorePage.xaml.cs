/*
 * Shows the scores of one fixture, grouped by period, and tidies navigation after scoring. The
 * constructor builds the period template, sets the converter's sport and binds a view model. On
 * appearing, the page asks PageHelper to drop a scoring or final page left beneath it.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Converters;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewScorePage
{
	public ViewScorePage(int fixtureId)
	{
		InitializeComponent();
		// Each period: its header (tap to show or hide) and its score rows.
		BindableLayout.SetItemTemplate(PointsList, new DataTemplate(new PeriodTemplate { root = this }.LoadDataTemplate));
		var viewModel = new ViewScorePageViewModel(fixtureId);
		// SportType is set on the converter type, not on an instance, so it is shared across
		// pages. It is set before BindingContext so the bindings convert with this fixture's
		// sport.
		PointPositionNameDisplayConverter.SportType = viewModel.Fixture.SportType;
		BindingContext = viewModel;
	}

	protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Wait for the current call to complete before navigation.
        await Task.Yield();

        if (PageHelper.UnderCurrentIsType<ScoreRugbyGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreNetballGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreTouchRugbyGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreRugbyLeagueGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreSoftballGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreGenericGamePage>() ||
            PageHelper.UnderCurrentIsType<ScoreFinalPage>())
        {
            // This runs only when the page beneath is one of the types checked above; any other
            // page beneath is kept.
            PageHelper.RemovePageUnderCurrent();
        }
    }
}
