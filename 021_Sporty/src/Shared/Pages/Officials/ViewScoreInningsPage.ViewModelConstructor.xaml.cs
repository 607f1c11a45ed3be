/*
 * Wires an officials score page to its view model: the constructor builds the XAML controls, sets
 * the view model as binding context, then links view-model members to control properties through
 * SafeBind for navigation, team names, scores, active-side flags, innings points, dispute and
 * submission display, and the edit and report commands.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewScoreInningsPage : ContentPage
{
    public ViewScoreInningsPage(ViewScorePageViewModel viewModel)
    {
        // InitializeComponent must run first, since the named controls used by the bindings below
        // are created by it.
        InitializeComponent();

        BindingContext = viewModel;

        viewModel
            .SafeBind(x => x.PopToOfficialsHomeCommand, x => ChevronCommand);

        // The null-conditional Fixture access gives null for each team name while no fixture is
        // set, instead of throwing.
        viewModel
            .SafeBind(x => x.Fixture?.HomeTeamOrgName, x => HomeTeam.Text);
        viewModel
            .SafeBind(x => x.Fixture?.HomeTeamName, x => TeamsHome.Text);
        viewModel
            .SafeBind(x => x.HomeScore, x => HomeTeamScore.Text);
        viewModel
            .SafeBind(x => x.AwayScore, x => AwayTeamScore.Text);
        viewModel
            .SafeBind(x => x.Fixture?.AwayTeamOrgName, x => AwayTeam.Text);
        viewModel
            .SafeBind(x => x.Fixture?.AwayTeamName, x => TeamsAway.Text);

        viewModel
            .SafeBind(x => x.IsHomeActive, x => IsHomeActive.IsEnabled);
        viewModel
            .SafeBind(x => x.IsAwayActive, x => IsAwayActive.IsEnabled);

        viewModel
            .SafeBind(x => x.InningsPoints, x => DatePoints.DateTimeValue);

        // IsDisputed drives both this label and the Disputed element, so the two show or hide
        // together.
        viewModel
            .SafeBind(x => x.IsDisputed, x => DisputedLabel.IsVisible);
        viewModel
            .SafeBind(x => x.SubmittedFormatted, x => Submitted.FormattedText);
        viewModel
            .SafeBind(x => x.IsDisputed, x => Disputed.IsVisible);
        viewModel
            .SafeBind(x => x.EditScoreCommand, x => Edit.Command);
        viewModel
            .SafeBind(x => x.ViewMatchReportCommand, x => ViewReport.Command);
    }
}
