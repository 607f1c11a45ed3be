/*
 * Connects the rugby scoring page's controls to ScoreRugbyGamePageViewModel in code, using typed
 * lambda bindings rather than XAML binding paths. The header shows each team's logo, names and
 * score. The team select buttons carry that team's id. A periods list, the match timer, a loading
 * overlay and a confirmation panel that repeats the header values are also bound. Every lambda is
 * evaluated against the page's binding context, so the bindings only yield values once that
 * context is a ScoreRugbyGamePageViewModel.
 */
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Converters;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Graphics.Text;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{    

    private void ApplyBindings()
    {
        BackButton.SetBinding(Button.CommandProperty, static (ScoreRugbyGamePageViewModel vm) => vm.PopToOfficialsHomeCommand);
        // The null-conditional on Fixture means that while no fixture is loaded, the logo and name
        // targets receive null instead of throwing.
        HomeTeamImage.SetBinding(Image.SourceProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.HomeTeamLogo);
        HomeTeamName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.HomeTeamName);
        HomeTeamShortName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.HomeOrgShortName);
        // This reads the same ScoreSummary scores that the submit panel binds further down, so
        // both places show identical numbers.
        HomeScore.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ScoreSummary?.HomeScore);
        // Both team select buttons are enabled only while IsTimerRunning is true, so a team cannot
        // be picked with the clock stopped.
        HomeTeamSelectButton.SetBinding(VisualElement.IsEnabledProperty, static (ScoreRugbyGamePageViewModel vm) => vm.IsTimerRunning);
        AwayScore.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ScoreSummary?.AwayScore);
        AwayTeamSelectButton.SetBinding(VisualElement.IsEnabledProperty, static (ScoreRugbyGamePageViewModel vm) => vm.IsTimerRunning);
        AwayTeamImage.SetBinding(Image.SourceProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.AwayTeamLogo);
        AwayTeamName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.AwayTeamName);
        AwayTeamShortName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.AwayOrgShortName);
        IsHomeActive.SetBinding(VisualElement.IsVisibleProperty, static (ScoreRugbyGamePageViewModel vm) => vm.IsHomeActive);
        IsAwayActive.SetBinding(VisualElement.IsVisibleProperty, static (ScoreRugbyGamePageViewModel vm) => vm.IsAwayActive);
        // Each select button passes its own team id as the parameter of whatever command it has.
        HomeTeamSelectButton.SetBinding(Button.CommandParameterProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.HomeTeamId);
        AwayTeamSelectButton.SetBinding(Button.CommandParameterProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.AwayTeamId);
        // If ScoreSummary is null, ItemsSource becomes null and the periods list shows nothing.
        PeriodsCollection.SetBinding(ItemsView.ItemsSourceProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ScoreSummary?.Periods);
        TimerStatusLabel.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.TimerText);
        // MatchTimerText is a button whose tap runs TimerCommand and whose caption is CurrentTime,
        // while TimerStatusLabel separately shows TimerText.
        MatchTimerText.SetBinding(Button.CommandProperty, static (ScoreRugbyGamePageViewModel vm) => vm.TimerCommand);
        MatchTimerText.SetBinding(Button.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.CurrentTime);
        IsLoadingBackground.SetBinding(VisualElement.IsVisibleProperty, static (ScoreRugbyGamePageViewModel vm) => vm.IsLoading);
        // The confirmation panel appears only when ShowConfirmScoreSubmission is true.
        SubmitContainer.SetBinding(VisualElement.IsVisibleProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ShowConfirmScoreSubmission);
        SubmitHomeTeamName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.HomeTeamName);
        SubmitAwayTeamName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.Fixture?.AwayTeamName);
        SubmitHomeTeamShortName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.HomeOrgShortName);
        SubmitAwayTeamShortName.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.AwayOrgShortName);
        SubmitHomeScore.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ScoreSummary?.HomeScore);
        SubmitAwayScore.SetBinding(Label.TextProperty, static (ScoreRugbyGamePageViewModel vm) => vm.ScoreSummary?.AwayScore);
    }
}
