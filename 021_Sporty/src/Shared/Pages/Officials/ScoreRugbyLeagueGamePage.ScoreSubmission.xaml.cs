/*
 * Builds, in code, a panel showing both teams' logos and scores, a comment box and Close and
 * Confirm buttons, all bound to a ScoreRugbyLeagueGamePageViewModel. The method only returns the
 * panel, so the caller must place it in the page, and its visibility follows IsSubmittingScore.
 */
using System.Timers;
using Microsoft.Maui.Controls;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{
    private View BuildScoreSubmissionView()
    {
        var homeLogo = new Image();
        // These typed lambda bindings resolve against the inherited BindingContext, which must be
        // a ScoreRugbyLeagueGamePageViewModel; nested paths such as Fixture.HomeTeamLogo are
        // followed property by property.
        homeLogo.SetBinding(Image.SourceProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.Fixture.HomeTeamLogo);

        var homeScore = new Label();
        homeScore.SetBinding(Label.TextProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.ScoreSummary.HomeScore);

        var awayLogo = new Image();
        awayLogo.SetBinding(Image.SourceProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.Fixture.AwayTeamLogo);

        var awayScore = new Label();
        awayScore.SetBinding(Label.TextProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.ScoreSummary.AwayScore);

        var comment = new Editor();
        // Editor text binds two-way by default, so what the official types flows back into
        // SubmissionComment.
        comment.SetBinding(Editor.TextProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.SubmissionComment);

        var closeButton = new Button { Text = "Close" };
        closeButton.SetBinding(Button.CommandProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.CloseScoreSubmissionCommand);

        var confirmButton = new Button { Text = "Confirm" };
        confirmButton.SetBinding(Button.CommandProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.ConfirmScoreSubmissionCommand);

        var scores = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };
        // Add takes column then row, so logos fill row 0 and scores row 1, with home on the left
        // and away on the right.
        scores.Add(homeLogo, 0, 0);
        scores.Add(awayLogo, 1, 0);
        scores.Add(homeScore, 0, 1);
        scores.Add(awayScore, 1, 1);

        var buttons = new HorizontalStackLayout { closeButton, confirmButton };

        var submission = new VerticalStackLayout { scores, comment, buttons };
        // The whole panel shows only while IsSubmittingScore is true.
        submission.SetBinding(VisualElement.IsVisibleProperty, static (ScoreRugbyLeagueGamePageViewModel vm) => vm.IsSubmittingScore);

        return submission;
    }
}
