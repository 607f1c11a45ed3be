/*
 * Builds the score page's visual tree in code: team logos and names, the running score, a list of
 * periods, and a section and buttons shown only for disputed scores. Every control gets its value
 * through a binding path resolved against the page's binding context, so the tree can be built
 * before any data arrives.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;
using Newtonsoft.Json;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewFootballScorePage : ContentPage
{

    /// <summary>
    /// Assigning Content replaces any existing tree, so a second call rebuilds the whole layout and
    /// drops the earlier controls.
    /// </summary>
    private void BuildScoreLayout()
    {
        var backButtonBehavior = new BackButtonBehavior();
        // Binding the command routes Shell's back navigation through PopToOfficialsHomeCommand
        // instead of the default pop.
        backButtonBehavior.SetBinding(BackButtonBehavior.CommandProperty, nameof(ViewScorePageViewModel.PopToOfficialsHomeCommand));
        Shell.SetBackButtonBehavior(this, backButtonBehavior);

        var homeTeamLogo = new Image();
        // Dotted string paths walk nested properties, so a rename of Fixture or its members is not
        // caught by the compiler, unlike the nameof bindings.
        homeTeamLogo.SetBinding(Image.SourceProperty, "Fixture.HomeTeamLogo");

        var homeTeamName = new Label();
        homeTeamName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");

        var homeOrgShortName = new Label();
        homeOrgShortName.SetBinding(Label.TextProperty, nameof(ViewScorePageViewModel.HomeOrgShortName));

        var homeScore = new Label();
        // Each score sits in its own label, and the pair goes side by side in the centre column
        // between the two team columns.
        homeScore.SetBinding(Label.TextProperty, "ScoreSummary.HomeScore");

        var awayScore = new Label();
        awayScore.SetBinding(Label.TextProperty, "ScoreSummary.AwayScore");

        var awayTeamLogo = new Image();
        awayTeamLogo.SetBinding(Image.SourceProperty, "Fixture.AwayTeamLogo");

        var awayTeamName = new Label();
        awayTeamName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");

        var awayOrgShortName = new Label();
        awayOrgShortName.SetBinding(Label.TextProperty, nameof(ViewScorePageViewModel.AwayOrgShortName));

        var homeTeam = new VerticalStackLayout
        {
            Children = { homeTeamLogo, homeTeamName, homeOrgShortName }
        };

        var score = new HorizontalStackLayout
        {
            Children = { homeScore, awayScore }
        };

        var awayTeam = new VerticalStackLayout
        {
            Children = { awayTeamLogo, awayTeamName, awayOrgShortName }
        };

        var teams = new HorizontalStackLayout
        {
            Children = { homeTeam, score, awayTeam }
        };

        var periods = new CollectionView();
        periods.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");

        var submitted = new Label();
        // FormattedText takes a formatted string, so the view model can supply styled spans rather
        // than plain text.
        submitted.SetBinding(Label.FormattedTextProperty, nameof(ViewScorePageViewModel.SubmittedFormatted));

        var disputedSection = new VerticalStackLayout
        {
            Children = { submitted }
        };
        disputedSection.SetBinding(VisualElement.IsVisibleProperty, nameof(ViewScorePageViewModel.IsDisputed));

        var editScore = new Button { Text = "Edit Score" };
        editScore.SetBinding(Button.CommandProperty, nameof(ViewScorePageViewModel.EditScoreCommand));

        var viewMatchReport = new Button { Text = "View Match Report" };
        viewMatchReport.SetBinding(Button.CommandProperty, nameof(ViewScorePageViewModel.ViewMatchReportCommand));

        var actions = new VerticalStackLayout
        {
            Children = { editScore, viewMatchReport }
        };
        // Both this block and the submitted section bind to IsDisputed, so they always show and
        // hide together.
        actions.SetBinding(VisualElement.IsVisibleProperty, nameof(ViewScorePageViewModel.IsDisputed));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Children = { teams, periods, disputedSection, actions }
            }
        };
    }
}
