/*
 * Builds the rugby league scoring screen's scoreboard in code rather than markup, as part of the
 * scoring page. Each control is bound to a property of the page's view model, so it shows data and
 * forwards taps without handling anything itself. The finished layout stacks, from top to bottom,
 * a back button, one row per team, the team buttons, the period list, the timer, the current time
 * entry, a loading spinner and a confirmation panel.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{
    /// <summary>
    /// Creates fresh controls on each call, but the IsHomeActive and IsAwayActive views are page
    /// members, so those two are the same instances every time. The bindings are resolved against
    /// whatever BindingContext the returned layout inherits from its parent.
    /// </summary>
    private View BuildScoreboard()
    {
        var backButton = new ImageButton();
        backButton.SetBinding(ImageButton.CommandProperty, nameof(ScoreRugbyLeagueGamePageViewModel.PopToOfficialsHomeCommand));

        var homeLogo = new Image();
        // Dotted string paths such as this one are only resolved at run time, so renaming Fixture
        // or its members in the view model would not be caught at compile time, unlike the nameof
        // bindings.
        homeLogo.SetBinding(Image.SourceProperty, "Fixture.HomeTeamLogo");
        var homeName = new Label();
        homeName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        var homeOrg = new Label();
        homeOrg.SetBinding(Label.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.HomeOrgShortName));
        var homeScore = new Label();
        homeScore.SetBinding(Label.TextProperty, "ScoreSummary.HomeScore");
        // The score labels are enabled only while the view model reports the timer as running.
        homeScore.SetBinding(IsEnabledProperty, nameof(ScoreRugbyLeagueGamePageViewModel.IsTimerRunning));

        var awayScore = new Label();
        awayScore.SetBinding(Label.TextProperty, "ScoreSummary.AwayScore");
        awayScore.SetBinding(IsEnabledProperty, nameof(ScoreRugbyLeagueGamePageViewModel.IsTimerRunning));
        var awayLogo = new Image();
        awayLogo.SetBinding(Image.SourceProperty, "Fixture.AwayTeamLogo");
        var awayName = new Label();
        awayName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        var awayOrg = new Label();
        awayOrg.SetBinding(Label.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.AwayOrgShortName));

        // The team indicators are shown or hidden through the view model's flags for whichever
        // team is currently active.
        IsHomeActive.SetBinding(IsVisibleProperty, nameof(ScoreRugbyLeagueGamePageViewModel.IsHomeActive));
        IsAwayActive.SetBinding(IsVisibleProperty, nameof(ScoreRugbyLeagueGamePageViewModel.IsAwayActive));

        var homeTeamButton = new Button();
        // Both team buttons bind to the same MyTeamCommand. The team id passed as the command
        // parameter is the only thing that tells the command which side was tapped.
        homeTeamButton.SetBinding(Button.CommandParameterProperty, "Fixture.HomeTeamId");
        var awayTeamButton = new Button();
        awayTeamButton.SetBinding(Button.CommandParameterProperty, "Fixture.AwayTeamId");

        var periods = new CollectionView();
        periods.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");

        var timerButton = new Button();
        timerButton.SetBinding(Button.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.TimerText));
        timerButton.SetBinding(Button.CommandProperty, nameof(ScoreRugbyLeagueGamePageViewModel.TimerCommand));

        homeTeamButton.SetBinding(Button.CommandProperty, nameof(ScoreRugbyLeagueGamePageViewModel.MyTeamCommand));
        awayTeamButton.SetBinding(Button.CommandProperty, nameof(ScoreRugbyLeagueGamePageViewModel.MyTeamCommand));

        var currentTime = new Entry();
        // Entry.Text binds two-way by default, so an edited time is written back to CurrentTime.
        currentTime.SetBinding(Entry.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.CurrentTime));

        var loading = new ActivityIndicator();
        loading.SetBinding(ActivityIndicator.IsRunningProperty, nameof(ScoreRugbyLeagueGamePageViewModel.IsLoading));

        var confirmHomeName = new Label();
        confirmHomeName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        var confirmAwayName = new Label();
        confirmAwayName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        var confirmHomeOrg = new Label();
        confirmHomeOrg.SetBinding(Label.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.HomeOrgShortName));
        var confirmAwayOrg = new Label();
        confirmAwayOrg.SetBinding(Label.TextProperty, nameof(ScoreRugbyLeagueGamePageViewModel.AwayOrgShortName));

        var confirmPanel = new VerticalStackLayout
        {
            Children = { confirmHomeName, confirmHomeOrg, confirmAwayName, confirmAwayOrg }
        };
        // The confirmation panel repeats both team names and organisations, and it appears only
        // while ShowConfirmScoreSubmission is true.
        confirmPanel.SetBinding(IsVisibleProperty, nameof(ScoreRugbyLeagueGamePageViewModel.ShowConfirmScoreSubmission));

        // Child order sets the on-screen stacking, so moving an item here moves it on the screen.
        return new VerticalStackLayout
        {
            Children =
            {
                backButton,
                new HorizontalStackLayout { Children = { homeLogo, homeName, homeOrg, homeScore, IsHomeActive } },
                new HorizontalStackLayout { Children = { awayLogo, awayName, awayOrg, awayScore, IsAwayActive } },
                new HorizontalStackLayout { Children = { homeTeamButton, awayTeamButton } },
                periods,
                timerButton,
                currentTime,
                loading,
                confirmPanel
            }
        };
    }
}
