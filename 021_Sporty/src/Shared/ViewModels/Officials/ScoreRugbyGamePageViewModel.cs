/*
 * Records and times the score of one rugby fixture for an official, either live or while resolving
 * disputes on a finished game. The constructor loads the fixture through its own UnitOfWork,
 * builds a ScoreSummary from the stored points of both teams, and then either pins the minute to
 * the game length (dispute mode) or restores the saved clock state. TimerChangedAsync is the
 * single timer entry point: it starts a one-second device timer whose callback recomputes the
 * clock from Fixture.TimerStartedOn, or offers pause, half time, full time or delete. Points are
 * added directly through AddPoint or through PointPage, whose PointsChanged event triggers a full
 * LoadPoints rebuild. Full time only opens a confirmation view, and ConfirmScoreSubmissionCommand
 * then submits, syncs and moves on to the score view.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using CommunityToolkit.Mvvm.Input;

using Acr.UserDialogs;

using Microsoft.Maui.Controls;

using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreRugbyGamePageViewModel : BaseScoreGamePageModel
{
    private readonly IDialogService _dialogService;
    private readonly int _fixtureId;
    private readonly OfficialsService _officialsService;
    private readonly IPage _page;
    /// <summary>
    /// Created in the constructor; every fixture, point, team sheet and game event read in this
    /// class goes through it.
    /// </summary>
    private readonly UnitOfWork _unitOfWork;

    /// <summary>
    /// When true, the page edits a finished game. The timer never starts, CurrentPeriod is pinned
    /// to the last period, and the stop menu offers only Delete or Full Time.
    /// </summary>
    private bool _resolvingDisputes;

    private string awayOrgShortName;
    private int currentMinute;
    private string currentTime;
    private string homeOrgShortName;
    private bool isTimerRunning;

    private List<string> players;

    private ICommand timerCommand;

    public ScoreRugbyGamePageViewModel(IPage page, IDialogService dialogService, int fixtureId, bool resolvingDisputes = false)
    {
        _page = page;
        _dialogService = dialogService;
        _fixtureId = fixtureId;
        // Set through the property before LoadPoints, so CurrentPeriod already resolves to the
        // last period when the first summary is built in dispute mode.
        ResolvingDisputes = resolvingDisputes;
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();

        // Loaded first because the short names, LoadPoints and LoadTimer all read the fixture.
        Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);

        HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
        AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);

        TimerCommand = new AsyncRelayCommand(async () => await TimerChangedAsync());
        LoadPoints();

        if (resolvingDisputes == true)
        {
            // In dispute mode new points are stamped with the final minute; for example, an
            // 80-minute game gives CurrentMinute 80.
            CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
        }
        else
        {
            // Blocks until the saved clock is restored; a game that was left running restarts its
            // ticking timer here.
            LoadTimer().Wait();
        }
    }

    public bool ResolvingDisputes
    {
        get => _resolvingDisputes;
        set
        {
            if (_resolvingDisputes == value) return;

            _resolvingDisputes = value;
            // TimerText and CurrentPeriod both depend on this flag, so their change notifications
            // are raised as well.
            OnPropertyChanged(nameof(TimerText));
            OnPropertyChanged(nameof(CurrentPeriod));
            OnPropertyChanged(nameof(ResolvingDisputes));
        }
    }

    /// <summary>
    /// Each read builds a new command; the parameter is cast to Point, and its Id opens PointPage
    /// in edit mode.
    /// </summary>
    public ICommand EditPointCommand => new AsyncRelayCommand<object>(async point =>
    {
        var p = point as Point;
        await EditPointAsync(p.Id);
    });

    /// <summary>
    /// Exactly one of IsHomeActive and IsAwayActive is true; any TeamSide other than Home counts as
    /// away.
    /// </summary>
    public bool IsAwayActive => !IsHomeActive;

    public bool IsHomeActive => Fixture.TeamSide == TeamSide.Home;

    public string AwayOrgShortName
    {
        get => awayOrgShortName;
        set
        {
            if (string.Equals(awayOrgShortName, value, StringComparison.Ordinal)) return;

            awayOrgShortName = value;
            OnPropertyChanged(nameof(AwayOrgShortName));
        }
    }

    public int CurrentMinute
    {
        get => currentMinute;
        set
        {
            if (currentMinute == value) return;

            currentMinute = value;
            OnPropertyChanged(nameof(CurrentMinute));
        }
    }

    public string CurrentTime
    {
        get => currentTime;
        set
        {
            if (string.Equals(currentTime, value, StringComparison.Ordinal)) return;

            currentTime = value;
            OnPropertyChanged(nameof(CurrentTime));
        }
    }

    public Fixture Fixture { get; }

    public string HomeOrgShortName
    {
        get => homeOrgShortName;
        set
        {
            if (string.Equals(homeOrgShortName, value, StringComparison.Ordinal)) return;

            homeOrgShortName = value;
            OnPropertyChanged(nameof(HomeOrgShortName));
        }
    }

    public bool IsTimerRunning
    {
        get => isTimerRunning;
        set
        {
            if (isTimerRunning == value) return;

            isTimerRunning = value;
            // TimerText is refreshed too. Setting this to false also makes the next
            // TimerTickedCallback return false, which ends the device timer.
            OnPropertyChanged(nameof(TimerText));
            OnPropertyChanged(nameof(IsTimerRunning));
        }
    }

    public List<string>? Players
    {
        get => players;
        set
        {
            if (Equals(players, value)) return;

            players = value;
            OnPropertyChanged(nameof(Players));
        }
    }

    public ICommand TimerCommand
    {
        get => timerCommand;
        set
        {
            if (Equals(timerCommand, value)) return;

            timerCommand = value;
            OnPropertyChanged(nameof(TimerCommand));
        }
    }

    /// <summary>
    /// Reads Start only while stopped outside dispute mode; in dispute mode it always reads Stop /
    /// Pause, so the button leads to the action sheet.
    /// </summary>
    public string TimerText => !IsTimerRunning && !ResolvingDisputes ? "Start" : "Stop / Pause";

    public async Task GoToPointScreenAsync(int teamId, string scoreType)
    {
        // The new point page receives the current minute and period as its starting values; the
        // subscription reloads this summary when that page reports a change.
        var page = new PointPage(_fixtureId, teamId, CurrentMinute, scoreType, CurrentPeriod);
        page.PointsChanged += PageOnPointsChanged;

        await NavigationService.PushAsync(page);
    }

    /// <summary>
    /// The home sheet is fetched before the away sheet; each side swallows its own errors, so a
    /// failed home load still lets the away load run.
    /// </summary>
    public async Task LoadTeamSheetFromWeb()
    {
        if (await IsOfflineOrHasPoorConnectionAsync())
        {
            return;
        }

        await LoadTeamSheetFromWeb(TeamSide.Home);
        await LoadTeamSheetFromWeb(TeamSide.Away);
    }

    private async Task LoadTeamSheetFromWeb(TeamSide side)
    {
        try
        {
            var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
            await _officialsService.BuildTeamSheetFromApi(_fixtureId, teamId, side);
        }
        catch (Exception)
        {
        }
    }

    public async Task EditPointAsync(int pointId)
    {
        // Opens PointPage for an existing point by id, with the same reload subscription as
        // GoToPointScreenAsync.
        var page = new PointPage(pointId);
        page.PointsChanged += PageOnPointsChanged;

        await NavigationService.PushAsync(page);
    }

    private void PageOnPointsChanged(object? sender, EventArgs eventArgs)
    {
        LoadPoints();
    }

    /// <summary>
    /// Builds a Point from the game event registered for the fixture's sport and scoreType, saves
    /// it through the officials service, then adds it to the in-memory summary so the view updates
    /// without a reload.
    /// </summary>
    public void AddPoint(int teamId, string scoreType, string playerNumberAndName)
    {
        var playerPosition = playerNumberAndName.PlayerPositionOnly();

        // MemberId on the point stays null when no team sheet member matches the given position or
        // name.
        var teamSheetMember = _unitOfWork
            .TeamSheetMemberStore
            .GetTeamSheetMemberByPositionOrName(_fixtureId, teamId, playerNumberAndName);

        var eventType = _unitOfWork
            .OfficialsStore
            .GetGameEvent(Fixture.Sport!, scoreType);

        // Without an event the point would have no name, id or value, so nothing is saved.
        if (eventType is null)
        {
            _page.DisplayAlert("Error", $"Unable to locate event for {scoreType}", "OK");

            return;
        }

        // The side decides which column of the summary receives the point.
        var teamSide = Fixture.GetSideForTeamId(teamId);

        // The point value comes from the event, not from the caller.
        var point = new Point
        {
            FixtureId = _fixtureId,
            TeamId = teamId,
            Period = CurrentPeriod,
            ScoreType = eventType.Name,
            EventId = eventType.EventId,
            PointValue = eventType.Points,
            SystemTime = DateTime.Now,
            PlayerNumberName = playerNumberAndName,
            PlayerPosition = playerPosition,
            GameEventMinute = CurrentMinute,
            MemberId = teamSheetMember?.MemberId
        };

        _officialsService.AddPoint(point);

        ScoreSummary!.AddPoint(teamSide, point);
        // Listeners are notified only after the summary already holds the point.
        PointsChanged?.Invoke(this, System.EventArgs.Empty);

        // Expands the period the point was added to.
        ScoreSummary.ShowPeriod(CurrentPeriod);
    }

    public List<string> LoadPlayersForTeamSheet(int teamId)
    {
        Players = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, teamId, Fixture.GetSideForTeamId(teamId));
        // N/A is placed first so a point can be scored without naming a player; the same list is
        // stored in Players and returned.
        Players.Insert(0, "N/A");

        return Players;
    }

    /// <summary>
    /// Replaces ScoreSummary with a fresh one built from the stored points of both teams, then
    /// expands the first period if there is one; with no periods, nothing is expanded.
    /// </summary>
    public void LoadPoints()
    {
        var homeTeamPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId);
        var homePoints = new ObservableCollection<Point>(homeTeamPoints);

        var awayTeamPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId);
        var awayPoints = new ObservableCollection<Point>(awayTeamPoints);

        ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, CurrentPeriod, true);

        var firstPeriod = ScoreSummary.Periods.FirstOrDefault();

        if (firstPeriod != null)
        {
            firstPeriod.IsExpanded = true;
        }
    }

    public async Task TimerChangedAsync()
    {
        // Completed games are refused outside dispute mode, so a finished score can only be
        // changed through dispute resolution.
        if (Fixture.GameCompleted != null && !ResolvingDisputes)
        {
            await _page.DisplayAlert("Game completed", "Game has already been completed", "OK");

            return;
        }

        if (!IsTimerRunning && !ResolvingDisputes) //start timer
        {
            IsTimerRunning = true;
            // The service's start time is stored on the fixture because every tick measures
            // elapsed time from it.
            Fixture.TimerStartedOn = _officialsService.StartResumeGame(_fixtureId);

            // The device timer calls the callback every second until the callback returns false.
            // The direct call shows the time at once instead of a second later.
            Device.StartTimer(new TimeSpan(0, 0, 1), TimerTickedCallback);
            TimerTickedCallback();

            LoadPoints();
            // The summary is rebuilt and only the fixture's current period is left open.
            ScoreSummary!.CloseAllBut(Fixture.CurrentPeriod);
        }
        else //stop timer
        {
            string selection;

            if (ResolvingDisputes)
            {
                selection = await _page.DisplayActionSheet("Game Time", "Cancel", "Delete", "Full Time (submit score)");
            }
            else
            {
                var options = new List<string>
                {
                    "Pause Game"
                };

                // Half Time is offered only during period 1 of a game with more than one period.
                // For example, two periods gives Pause, Half Time and Full Time, while one period
                // gives no Half Time.
                if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1)
                {
                    options.Add("Half Time");
                }

                options.Add("Full Time (submit score)");

                // Cancel or dismissing the sheet matches no case below, so nothing changes.
                selection = await _page.DisplayActionSheet("Game Time", "Cancel", "Delete", options.ToArray());
            }

            switch (selection)
            {
                case "Delete":
                    // Confirm is not awaited; DeleteScore runs later from the dialog callback with
                    // the user's choice.
                    UserDialogs.Instance.Confirm(new ConfirmConfig
                    {
                        CancelText = "Cancel",
                        Title = "Delete Score",
                        Message = "Are you sure, this can not be undone.",
                        OkText = "Delete",
                        OnAction = DeleteScore
                    });

                    break;

                case "Half Time":
                    // Item1 becomes TimerStartedOn and Item2 becomes TimerPausedOn, both taken
                    // from the service for the period duration, before the period advances.
                    var dates = _officialsService.StopGameHalfTime(_fixtureId, Fixture.GamePeriodSettings.PeriodDuration);
                    Fixture.TimerPausedOn = dates.Item2;
                    Fixture.TimerStartedOn = dates.Item1;
                    Fixture.CurrentPeriod = _officialsService.NextPeriod(_fixtureId);

                    // Runs while IsTimerRunning is still true, so the displayed time is recomputed
                    // from the new start time before the timer stops.
                    TimerTickedCallback(); //update timer text
                    StopTimer();

                    break;

                case "Pause Game":
                    // Stopping first makes the next tick return false; the pause time is kept so
                    // LoadTimer can show the frozen clock later.
                    StopTimer();
                    Fixture.TimerPausedOn = _officialsService.PauseGame(_fixtureId);

                    break;

                case "Full Time (submit score)": //submit score
                    // Only opens the confirmation view. ConfirmScoreSubmissionCommand does the
                    // submission, and CloseScoreSubmissionCommand clears IsLoading again if the
                    // user backs out.
                    IsLoading = true;
                    SubmissionComment = string.Empty;
                    ShowConfirmScoreSubmission = true;

                    break;
            }
        }
    }

    /// <summary>
    /// Submits the score, then runs a full result sync. The finally block clears the busy and
    /// confirmation flags in every outcome, including the early returns.
    /// </summary>
    private async Task SubmitScoreAsync()
    {
        try
        {
            IsLoading = true;
            IsSubmittingScore = true;
            await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes, CancellationToken); //will sync if online
            await _officialsService.SyncGameResult(Fixture.Id, true, CancellationToken); //will FULL sync
        }
        catch (ApiException apiException)
        {
            await _dialogService.AlertAsync("Error", apiException.Message, "OK");
            return;
        }
        catch (ApiUnauthorizedException apiUnauthorizedException)
        {
            await _dialogService.AlertAsync("Security Error", apiUnauthorizedException.Message, "OK");
            return;
        }
        catch (Exception exception)
        {
            // Any other failure (e.g. the connection dropped) leaves the result stored for a
            // later sync, so the score view still opens.
            await _dialogService.AlertAsync("Error", exception.Message, "OK");
        }
        finally
        {
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
            IsLoading = false;
        }

        // A ViewScorePage directly under this page is removed before a fresh one is pushed, so the
        // stack never holds two score views.
        if (NavigationService.UnderCurrentIsType<ViewScorePage>())
        {
            NavigationService.RemovePageUnderCurrent();
        }

        // Not reached after a server or authorisation error: those catch blocks return.
        await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
    }

    private void DeleteScore(bool confirm)
    {
        // Runs only on a confirmed delete.
        if (!confirm) return;

        StopTimer();

        _officialsService.ClearGameTimers(_fixtureId);
        _officialsService.DeletePoints(_fixtureId);

        // Reset before LoadPoints so the rebuilt, empty summary and CurrentPeriod both start at
        // period 1.
        Fixture.CurrentPeriod = 1;
        LoadPoints();

        CurrentTime = "0:00"; //set timer text to zero
        CurrentMinute = 0;
    }

    /// <summary>
    /// Restores the clock when the page opens. A game that was never started or is completed shows
    /// nothing, a paused game shows its frozen elapsed time, and a running game restarts the
    /// ticking timer.
    /// </summary>
    private async Task LoadTimer()
    {
        if (Fixture.TimerStartedOn == null || Fixture.GameCompleted != null) return;

        if (Fixture.TimerPausedOn != null) //game is paused / stopped
        {
            var diff = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
            // Elapsed time is the pause time minus the start time; for example, 41 minutes 7
            // seconds shows 41:07, and anything above 120 minutes shows 120.
            var minutes = Math.Min(120, (int)diff.TotalMinutes);

            CurrentTime = $"{minutes}:{diff.Seconds:00}";
            CurrentMinute = minutes;
        }
        else //game is running
        {
            // IsTimerRunning is still false and the constructor skips LoadTimer in dispute mode,
            // so this call takes the start branch.
            await TimerChangedAsync();
        }
    }

    private void StopTimer()
    {
        IsTimerRunning = false;
    }

    /// <summary>
    /// Returning false ends the device timer; while running without a start time it keeps ticking
    /// but shows no update.
    /// </summary>
    private bool TimerTickedCallback()
    {
        if (IsTimerRunning == false) return false;
        if (Fixture.TimerStartedOn == null) return true;

        // Measured against UtcNow, so TimerStartedOn must hold UTC. For example, 65.5 seconds
        // elapsed gives minute 1 and 1:05.
        var diff = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
        var minutes = (int)diff.TotalMinutes;

        CurrentTime = $"{minutes}:{diff.Seconds:00}";
        CurrentMinute = minutes;

        return true;
    }

    /// <summary>
    /// In dispute mode every point goes into the last period, for example period 2 of a two-period
    /// game, whatever Fixture.CurrentPeriod holds.
    /// </summary>
    public int CurrentPeriod => ResolvingDisputes ? Fixture.GamePeriodSettings.NumberOfPeriods : Fixture.CurrentPeriod;
    /// <summary>
    /// A new command is built on each read; it toggles one period's expanded state in the summary.
    /// </summary>
    public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>((ScoringPeriod period) => { period.IsExpanded = !period.IsExpanded; });

    public ScoreSummary? ScoreSummary
    {
        get => scoreSummary;
        set
        {
            if (Equals(scoreSummary, value)) return;

            scoreSummary = value;
            OnPropertyChanged(nameof(ScoreSummary));
        }
    }

    private bool isSubmittingScore;
    private string? submissionComment;
    private bool showConfirmScoreSubmission;
    private ScoreSummary? scoreSummary;

    public bool IsSubmittingScore
    {
        get => isSubmittingScore;
        set
        {
            if (isSubmittingScore == value) return;

            isSubmittingScore = value;
            OnPropertyChanged(nameof(IsSubmittingScore));
        }
    }

    public string? SubmissionComment
    {
        get => submissionComment;
        set
        {
            if (string.Equals(submissionComment, value, StringComparison.Ordinal)) return;

            submissionComment = value;
            OnPropertyChanged(nameof(SubmissionComment));
        }
    }

    public bool ShowConfirmScoreSubmission
    {
        get => showConfirmScoreSubmission;
        private set
        {
            if (showConfirmScoreSubmission == value) return;

            showConfirmScoreSubmission = value;
            OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
        }
    }

    /// <summary>
    /// Closes the full-time confirmation and clears the IsLoading flag that TimerChangedAsync set
    /// when the confirmation was opened.
    /// </summary>
    public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
    {
        ShowConfirmScoreSubmission = false;
        IsLoading = false;
    });

    public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(async () =>
    {
        await SubmitScoreAsync();
    });

    /// <summary>
    /// Raised only by AddPoint; changes made through PointPage rebuild the summary but don't raise
    /// this event.
    /// </summary>
    public event EventHandler PointsChanged;

    public async Task SyncScores()
    {
        if (await IsOfflineOrHasPoorConnectionAsync()) return;
        // Scoring is skipped when the fixture's permissions include OnlyFixtureScorer.
        if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.OnlyFixtureScorer))
        {
            await Task.FromResult(0);
            return;
        }

        var result = await _officialsService.SyncGameResult(_fixtureId, true, CancellationToken);

        // After a successful full sync, this page is popped if it is still the current page, and
        // any failure from the pop is ignored.
        if (result == GarmeRen.Officials.SyncGameResult.Success)
        {
            if (PageHelper.CurrentIsType<ScoreRugbyGamePage>())
            {
                try
                {
                    await NavigationService.PopAsync();
                }
                catch
                {
                }
            }
        }
    }
}
