/*
 * Drives a basketball scoring screen for a match official. It runs a per-period countdown from the
 * fixture's start and pause timestamps, records scoring and foul events, and keeps a ScoreSummary
 * of both teams' points in step with local storage and the server. Button presses arrive as action
 * strings on ActionCommand, which fills Players, invokes ShowPicker and awaits AddPointTask;
 * AddPoint then stores the event and schedules a delayed dispute refresh. MenuAsync moves the game
 * between start, pause, next period, delete and end-of-game submission, and saves period and
 * dispute state in Settings through the fixture setting store. Fixture has to be assigned before
 * OnAppearing, because SetupGame reads it to load Settings, the clock and the points.
 */
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Sporty.Application.Dal.PersistenceModels.Officials;
using Sporty.Application.Interfaces;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Timers;
using System.Windows.Input;
using Fixture = Sporty.Shared.Dal.PersistenceModels.Officials.Fixture;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreBasketballGamePageModel
    : BaseScoreGamePageModel
{
    readonly IDialogService _dialogService;
    readonly FixtureBasketballSettingStore _fixtureSettingStore;
    readonly INavigationService _navigationService;
    readonly OfficialsService _officialsService;
    readonly IDeviceHelpers _deviceHelpers;
    readonly ILogger<ScoreBasketballGamePageModel> _logger;
    /// <summary>
    /// Raises Elapsed once a second, but only between OnAppearing and OnDisappearing. A
    /// System.Timers.Timer fires on a thread-pool thread, so TimerOnElapsed does not run on the UI
    /// thread.
    /// </summary>
    readonly System.Timers.Timer _timer;
    SubRowDto _editingSub;
    TeamSheetMember _subSelectedPlayer;
    readonly IUnitOfWork _unitOfWork;

    /// <summary>
    /// Raised straight after AddPoint records a point, and again two seconds after each LoadPoints
    /// rebuild.
    /// </summary>
    public event EventHandler PointsChanged;
    ObservableCollection<string> _players = [];

    public ScoreBasketballGamePageModel(
        INavigationService navigationService, 
        IDialogService dialogService,
        FixtureBasketballSettingStore fixtureSettingStore,
        IUnitOfWork unitOfWork,
        IDeviceHelpers deviceHelpers,
        ILogger<ScoreBasketballGamePageModel> logger)
    {
        _navigationService = navigationService;
        _dialogService = dialogService;
        _fixtureSettingStore = fixtureSettingStore;
        _unitOfWork = unitOfWork;
        _deviceHelpers = deviceHelpers;
        _logger = logger;
        _officialsService = new OfficialsService();
        _timer = new System.Timers.Timer();
        // The tick only refreshes the display. The time itself is recomputed from the stored
        // timestamps, so a late or missed tick does not make the clock drift.
        _timer.Interval = 1000; //ms
        _timer.Elapsed += TimerOnElapsed;
    }

    /// <summary>
    /// Each read of this property builds a new command instance. The action text is lower-cased
    /// before matching, so "SCORE_H_FOUL" and "score_h_foul" take the same path. Null does nothing,
    /// and unknown text falls to the default case.
    /// </summary>
    public ICommand ActionCommand => new AsyncRelayCommand<string>(async action =>
    {
        if (action == null)
        {
            return;
        }

        switch (action.ToLower())
        {
            case "score_h_+1-point":
            case "score_a_+1-point":
            case "score_h_+2-points":
            case "score_h_+3-points":
            case "score_a_+2-points":
            case "score_a_+3-points":
            case "score_h_foul":
            case "score_a_foul":
                {
                    // Score: <h=Home, a=Away>_<+1-point, fg-miss>_makes

                    // Collect data points
                    var commands = action.ToLower().Split('_');
                    var scoreType = commands.Last();
                    // Any side text other than "a" maps to Home.
                    var side = commands[1] == "a" ? TeamSide.Away : TeamSide.Home;
                    var teamId = Fixture.GetTeamIdForSide(side);

                    // Prep - Setup picker
                    LoadPlayersForSelection(teamId);

                    // Prompt - Ask who scored the point (number and name if we have it)
                    ShowPicker();

                    // Await response
                    var result = await AddPointTask.Task;
                    // Dashes become spaces to form the event name that AddPoint looks up, e.g.
                    // "+2-points" becomes "+2 points". The point is tagged with the current
                    // period, and AddPoint refuses it if the clock is not running.
                    AddPoint(side, result, scoreType.Replace("-", " ") ?? "", Settings.CurrentPeriodNumber);

                    break;
                }
            case "startpausegame":
                await MenuAsync();
                // MenuAsync changes the fixture's timer timestamps in place, which by itself
                // raises no change for StartButtonText.
                OnPropertyChanged(nameof(StartButtonText));
                break;
            default:
                {
                    break;
                }
        }
    });

    TaskCompletionSource<string> _addPointTask;
    Action _showPicker;

    public ObservableCollection<string> Players
    {
        get => _players;
        set
        {
            if (Equals(_players, value))
            {
                return;
            }

            _players = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Refills the existing collection instead of replacing it, so bindings see item changes
    /// without a Players property change. "N/A" is put first so a score can be logged without
    /// naming a player. If no team-sheet member matches it, AddPoint stores the point with no
    /// player name or member id.
    /// </summary>
    public void LoadPlayersForSelection(int teamId)
    {
        Players.Clear();

        var tempList = _officialsService.GetPlayersOrPositionsListForScoring(Fixture.Id, teamId, Fixture.GetSideForTeamId(teamId));
        tempList.Insert(0, "N/A");
        Players.AddRange(tempList);
    }

    int _activeTeamId;

    /// <summary>
    /// Carries the picker result that ActionCommand awaits. Assigning a new source raises a change,
    /// so listeners can pick up the new instance.
    /// </summary>
    public TaskCompletionSource<string> AddPointTask
    {
        get => _addPointTask;
        set
        {
            if (Equals(_addPointTask, value))
            {
                return;
            }

            _addPointTask = value;
            OnPropertyChanged();
        }
    }

    public Action ShowPicker
    {
        get => _showPicker;
        set
        {
            if (Equals(_showPicker, value))
            {
                return;
            }

            _showPicker = value;
            OnPropertyChanged();
        }
    }

    public int ActiveTeamId
    {
        get => _activeTeamId;
        set
        {
            if (_activeTeamId == value)
            {
                return;
            }

            _activeTeamId = value;
            OnPropertyChanged();
        }
    }
    
    public ICommand AddNewPointCommand => new AsyncRelayCommand<string>(async side =>
    {
        // The argument is "<side>_<period>", e.g. "a_3" selects the away team and period 3. First
        // throws if ScoreSummary has no period with that round. ShowHidePeriodCommand toggles, so
        // a period that is already expanded collapses.
        var args = side.Split('_');
        var period = args[1].ToInt();
        ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));
        int teamId;
        if (args[0].EqualsAny("h"))
        {
            teamId = Fixture.HomeTeamId;
        }
        else
        {
            teamId = Fixture.AwayTeamId;
        }
        // Minute at which the period starts: period 3 with 10-minute periods gives 3 × 10 − 10 =
        // 20.
        var round = period * Settings.PeriodDurationMinutes - Settings.PeriodDurationMinutes;
        var pointPage = new PointPage(Fixture.Id, teamId, round, "GOAL", period, "GS");
        // After the point page reports a change, points are reloaded from storage, the live score
        // is sent and disputes are rechecked. An exception in any step skips the later steps and
        // is discarded.
        pointPage.PointsChanged += async (sender, args) =>
        {
            try
            {
                LoadPoints();
                await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                await RefreshFixtureDisputesAsync();
            }
            catch
            {
            }
        };
        await _navigationService.PushAsync(pointPage, false, true);
    });

    public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
    {
        // Clears the IsLoading flag that MenuAsync set when it opened this confirmation, and
        // submits nothing.
        ShowConfirmScoreSubmission = false;
        IsLoading = false;
    });

    public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(async () =>
    {
        await SubmitScoreAsync();
    });

    int _currentMinute;

    public int CurrentMinute
    {
        get
        {
            return _currentMinute;
        }
        set
        {
            if (_currentMinute == value)
            {
                return;
            }

            _currentMinute = value;
            OnPropertyChanged();
        }
    }

    string _currentTime;

    public string CurrentTime
    {
        get => _currentTime;
        set
        {
            if (string.Equals(_currentTime, value, StringComparison.Ordinal))
            {
                return;
            }

            _currentTime = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Opens an existing point by id for editing. It follows up with the same reload, live-score
    /// and dispute steps as AddNewPointCommand.
    /// </summary>
    public ICommand EditPointCommand => new AsyncRelayCommand<Point>(async point =>
    {
        if (point == null)
        {
            return;
        }

        var pointPage = new PointPage(point.Id);
        pointPage.PointsChanged += async (sender, args) =>
        {
            try
            {
                LoadPoints();
                await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                await RefreshFixtureDisputesAsync();
            }
            catch
            {
            }
        };
        await _navigationService.PushAsync(pointPage, false, true);
    });

    Fixture _fixture;

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            if (Equals(_fixture, value))
            {
                return;
            }

            _fixture = value;
            // Both derived properties read Fixture, so they are re-announced when it is replaced.
            // Code that changes TimerStartedOn or TimerPausedOn on the same instance must raise
            // IsGameRunning itself, as MenuAsync and PauseGame do.
            OnPropertyChanged(nameof(IsGameRunning));
            OnPropertyChanged(nameof(StartButtonText));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only with a start time and no pause time. A paused fixture keeps TimerStartedOn but
    /// counts as not running, and a null Fixture also counts as not running.
    /// </summary>
    public bool IsGameRunning
    {
        get
        {
            if (Fixture == null)
            {
                return false;
            }
            if (Fixture.TimerStartedOn.HasValue && Fixture.TimerPausedOn == null)
            {
                return true;
            }
            return false;
        }
    }

    public ICommand RefreshGameCommand => new AsyncRelayCommand(async () =>
    {
        try
        {
            _dialogService.Toast("Checking...", false);
            await RefreshFixtureDisputesAsync();
            _dialogService.Toast("Score refreshed", false);
        }
        catch
        {
        }
    });

    bool _isSubmittingScore;

    public bool IsSubmittingScore
    {
        get => _isSubmittingScore;
        set
        {
            if (_isSubmittingScore == value)
            {
                return;
            }

            _isSubmittingScore = value;
            OnPropertyChanged();
        }
    }

    bool _isResolvingDisputes;

    public bool IsResolvingDisputes
    {
        get => _isResolvingDisputes;
        set
        {
            if (_isResolvingDisputes == value)
            {
                return;
            }

            _isResolvingDisputes = value;
            // StartButtonText shows "SUBMIT" while disputes are being resolved with the clock
            // stopped, so it is refreshed here too.
            OnPropertyChanged(nameof(StartButtonText));
			OnPropertyChanged();
		}
    }

    ScoreSummary _scoreSummary;

    public ScoreSummary ScoreSummary
    {
        get => _scoreSummary;
        set
        {
            if (Equals(_scoreSummary, value))
            {
                return;
            }

            _scoreSummary = value;
            OnPropertyChanged();
        }
    }

    BasketballFixtureSettings _settings;

    public BasketballFixtureSettings Settings
    {
        get => _settings;
        set
        {
            if (Equals(_settings, value))
            {
                return;
            }

            _settings = value;
            OnPropertyChanged();
        }
    }

    bool _showConfirmScoreSubmission;

    public bool ShowConfirmScoreSubmission
    {
        get => _showConfirmScoreSubmission;
        set
        {
            if (_showConfirmScoreSubmission == value)
            {
                return;
            }

            _showConfirmScoreSubmission = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Toggles the period's expanded state in place; a null parameter throws.
    /// </summary>
    public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>(period =>
    {
        period.IsExpanded = !period.IsExpanded;
    });

    /// <summary>
    /// Checks run in order, so pause wins over start. Started and paused gives "RESUME" and started
    /// only gives "PAUSE". With neither, it gives "SUBMIT" while resolving disputes and "START"
    /// otherwise.
    /// </summary>
    public string StartButtonText
    {
        get
        {
            if(Fixture == null)
            {
                return "";
            }
            if (Fixture.TimerPausedOn != null)
            {
                return "RESUME";
            }
            if (Fixture.TimerStartedOn != null && Fixture.TimerPausedOn == null)
            {
                return "PAUSE";
            }
            if(IsResolvingDisputes)
            {
                return "SUBMIT";
            }
            return "START";
        }
    }

    string _submissionComment;

    public string SubmissionComment
    {
        get => _submissionComment;
        set
        {
            if (string.Equals(_submissionComment, value, StringComparison.Ordinal))
            {
                return;
            }

            _submissionComment = value;
            OnPropertyChanged();
        }
    }

    public void AddPoint(TeamSide side, string playerPosition, string scoreType, int period, bool gameMustBeRunning = true)
    {
        // Setup points data
        var minute = CurrentMinute;

        // Ensure Game is started, if is not started, let the user know they can't add points
        if(!IsGameRunning && gameMustBeRunning)
        {
            _dialogService.Toast("Game must be running to add a score.", true);
            return;
        }

        // Add the Point
        var teamId = Fixture.GetTeamIdForSide(side);
        // The team-sheet member is looked up by the upper-cased picker text. The result may be
        // null, which the ?. uses below allow.
        var team = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId, (playerPosition.ToUpper()).ToString());
        // The event name must match a game event for the fixture's sport. When none is found,
        // nothing is stored or added to the summary.
        var pointType = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
        if (pointType == null)
        {
            _dialogService.Toast("Unable to locate event for " + scoreType, true);
            return;
        }
        // With position "7" and no matching member, PlayerNumberName is "7 " trimmed to "7". With
        // a member it is the position, a space and the name.
        Point point = new()
        {
            FixtureId = Fixture.Id,
            TeamId = teamId,
            ScoreType = pointType.Name,
            EventId = pointType.EventId,
            PointValue = pointType.Points,
            SystemTime = DateTime.Now,
            PlayerNumberName = (playerPosition.ToUpper() + " " + team?.Name).Trim(),
            PlayerName = team?.Name,
            PlayerPosition = playerPosition.ToUpper(),
            GameEventMinute = minute,
            MemberId = team?.MemberId,
            Period = period
        };
        // The point is saved through the service before the in-memory summary is updated, so a
        // throw here leaves ScoreSummary unchanged.
        _officialsService.AddPoint(point);

        // Add to points
        ScoreSummary.AddPoint(side, point);

        // Refresh disputes after a small delay so backend can apply the new scoring update
        _ = Task.Run(async () =>
        {
            try
            {
                if (CancellationToken.IsCancellationRequested)
                {
                    return;
                }

                await Task.Delay(5000);

                if (CancellationToken.IsCancellationRequested)
                {
                    return;
                }

                await RefreshFixtureDisputesAsync();
            }
            catch
            {
                // Ignore background refresh issues
            }
        }, CancellationToken);

        // ScoreSummary was changed in place, so its change is raised by name before the period
        // that received the point is shown.
        OnPropertyChanged(nameof(ScoreSummary));
        PointsChanged?.Invoke(this, EventArgs.Empty);
        ScoreSummary.ShowPeriod(period);
    }

    /// <summary>
    /// Returns true, after an alert, when the clock is stopped and disputes are not being resolved.
    /// True means the caller is not cleared to add a point.
    /// </summary>
    public async Task<bool> IsGameNotRunning()
    {
        if (!IsGameRunning && !IsResolvingDisputes)
        {
            await _dialogService.AlertAsync("Game not started", "Please start the timer before adding points");
            return true;
        }

        return false;
    }

    /// <summary>
    /// Settings must be loaded first, because the summary is built with
    /// Settings.CurrentPeriodNumber; SetupGame keeps that order.
    /// </summary>
    public void LoadPoints()
    {
        //Get points for teams
        var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId);
        var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId);

        // Replacing the object raises ScoreSummary's change. State held by the previous instance's
        // periods is not carried over, except the dispute flags reapplied below.
        ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, Settings.CurrentPeriodNumber, false);

        // PointsChanged is raised again two seconds later through the device dispatcher.
        _deviceHelpers.DispatchDelayed(TimeSpan.FromSeconds(2), () =>
        {
            PointsChanged?.Invoke(this, EventArgs.Empty);
        });

        foreach (var period in ScoreSummary.Periods)
        {
            // Only sets flags. A period whose number is in Settings.DisputedPeriods is marked, and
            // the others keep whatever the new summary gave them.
            if (Settings.DisputedPeriods.Any(x => x == period.Round))
            {
                period.IsDisputed = true;
            }
        }
    }

    /// <summary>
    /// Guards against overlapping refreshes. A call made while one is in progress returns at once
    /// instead of waiting, and the flag is reset in finally even when the refresh fails.
    /// </summary>
    bool _isRefreshFixtureDisputesAsync;

    public async Task RefreshFixtureDisputesAsync()
    {
        if (_isRefreshFixtureDisputesAsync)
        {
            return;
        }

        try
        {
            _isRefreshFixtureDisputesAsync = true;

            // Each reported item is matched to a summary period by round number, and items for
            // periods the summary lacks are ignored. Settings are saved once per matched item, so
            // a report covering four periods writes the settings four times.
            var info = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);
            foreach (var item in info)
            {
                var period = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);
                if (period != null)
                {
                    if (item.IsDisputed)
                    {
                        Settings.AddDisputedPeriod(item.Period);
                        SaveSettings();

                        period.IsDisputed = true;
                    }
                    else
                    {
                        Settings.RemoveDisputedPeriod(item.Period);
                        SaveSettings();

                        period.IsDisputed = false;
                    }
                }

            }

            // Periods were changed in place, so both properties are re-announced after the loop.
            // An exception earlier skips this step and is discarded by the catch below, leaving
            // changes made up to the failing item.
            OnPropertyChanged(nameof(ScoreSummary));
            OnPropertyChanged(nameof(Settings));
        }
        catch (Exception ex)
        {
        }
        finally
        {
            _isRefreshFixtureDisputesAsync = false;
        }
    }

    /// <summary>
    /// Skipped entirely when the connection check reports offline or a poor connection; the home
    /// sheet is loaded before the away sheet.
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

    /// <summary>
    /// Completed games are locked unless disputes are being resolved. When the clock is stopped and
    /// no dispute is open, this starts or resumes the game; otherwise it offers the game-time menu.
    /// While resolving disputes with the clock stopped, the menu offers only end-of-game
    /// submission.
    /// </summary>
    public async Task MenuAsync()
    {
        if (Fixture.GameCompleted != null && !IsResolvingDisputes)
        {
            await _dialogService.AlertAsync("Game completed", "Game has already been completed");
            return;
        }

        if (!IsGameRunning && !IsResolvingDisputes)
        {
            // The service returns the start time stored for the fixture. Clearing TimerPausedOn is
            // what makes IsGameRunning true.
            Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
            Fixture.TimerPausedOn = null;
            // GameStartedOn is set, in UTC, only on the first start and is kept across pauses and
            // later periods.
            if (Settings.GameStartedOn == null)
            {
                Settings.GameStartedOn = DateTime.UtcNow;
                SaveSettings();
            }
            OnPropertyChanged(nameof(IsGameRunning));
            LoadPoints();
            // Points are reloaded so the summary matches storage, and only the current period
            // stays expanded.
            ScoreSummary.CloseAllBut(Settings.CurrentPeriodNumber);

            // Refresh scores after a short delay (5 seconds)
            _ = Task.Run(async () =>
            {
                try
                {
                    if (CancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    await Task.Delay(5000);

                    if (CancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    await RefreshFixtureDisputesAsync();
                }
                catch
                {
                    // Ignore background refresh issues
                }
            }, CancellationToken);
        }
        else
        {
            var nextPeriod = $"End {Settings.PeriodLongNomenclature}";

            var options = new List<string> { "Pause Game" };
            // The next-period option appears only before the last period: with MaxPeriods 4 and
            // period 4 running, only pause and end game are offered. It is handled below only when
            // its text is "End Quarter" or "End Half".
            if (Settings.CurrentPeriodNumber < Settings.MaxPeriods)
            {
                options.Add(nextPeriod);
            }
            options.Add("End Game (Submit Score)");

            var action = string.Empty;
            // Ensure disputed scores can only be ended 
            if (IsResolvingDisputes)
            {
                action = await _dialogService.ActionSheetAsync("Game Time", "Cancel", null, "End Game (Submit Score)");
            }
            else
            {
                // Delete is offered only outside dispute resolution. Cancel or dismissal matches
                // no case and leaves the game as it is.
                action = await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", [.. options]);
            }

            switch (action)
            {
                case "Delete":
                    // Asks again before deleting. DeleteGameScoring receives the user's choice and
                    // returns on false.
                    UserDialogs.Instance.Confirm(new ConfirmConfig
                    {
                        CancelText = "Cancel",
                        Title = "Delete Score",
                        Message = "Are you sure, this can not be undone.",
                        OkText = "Delete",
                        OnAction = DeleteGameScoring
                    });
                    break;
                case "Pause Game":
                    PauseGame();
                    break;
                case "End Quarter":
                case "End Half":
                    // Moving to the next period clears both timestamps. The game stops, the clock
                    // shows a full period, and the next START begins the new period's countdown.
                    Settings.CurrentPeriodNumber++;
                    SaveSettings();
                    _officialsService.ClearGameTimers(Fixture.Id);
                    Fixture.TimerPausedOn = null;
                    Fixture.TimerStartedOn = null;
                    UpdateTimeForDefaultTime();
                    OnPropertyChanged(nameof(IsGameRunning));

                    // Refresh scores after a short delay (5 seconds)
                    _ = Task.Run(async () =>
                    {
                        try
                        {
                            if (CancellationToken.IsCancellationRequested)
                            {
                                return;
                            }

                            await Task.Delay(5000);

                            if (CancellationToken.IsCancellationRequested)
                            {
                                return;
                            }

                            await RefreshFixtureDisputesAsync();
                        }
                        catch
                        {
                            // Ignore background refresh issues
                        }
                    }, CancellationToken);
                    break;
                case "End Game (Submit Score)":
                    // Only opens the confirmation. The score is sent when
                    // ConfirmScoreSubmissionCommand runs, and CloseScoreSubmissionCommand backs
                    // out.
                    IsLoading = true;
                    SubmissionComment = string.Empty;
                    ShowConfirmScoreSubmission = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Runs on every appearance: settings, clock and points are reloaded and the timer restarts,
    /// while team sheets are fetched only on the first appearance. Score sync is skipped while
    /// disputes are being resolved.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        SetupGame();
        _timer.Start();

        if (!IsResolvingDisputes)
        {
            await SyncScores();
        }

        if (_hasAppeared)
        {
            return;
        }

        await LoadTeamSheetFromWeb();
        _hasAppeared = true;

    }

    public override void OnDisappearing()
    {
        base.OnDisappearing();
        _timer.Stop();
    }

    /// <summary>
    /// Writes the whole Settings object back, so changes to the current period, start time and
    /// disputed periods persist only after this call.
    /// </summary>
    public void SaveSettings()
    {
        _fixtureSettingStore.Update(Settings);
    }

    /// <summary>
    /// Settings are loaded before UpdateTimeForDefaultTime and LoadPoints because both read them.
    /// The dispute refresh starts on the thread pool and is not awaited, so it can finish after
    /// this method returns.
    /// </summary>
    public void SetupGame()
    {
        Settings = _fixtureSettingStore.Get(Fixture, IsResolvingDisputes);
        HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
        AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
        UpdateTimeForDefaultTime();
        LoadPoints();

        // Refresh scores to see if we have any disputes that have automatically been resolved by system and set points up for resubmission
        _ = Task.Run(RefreshFixtureDisputesAsync, CancellationToken);
        
        // For unresolved disputes: set up screen so referee can modify points/resubmit.
        if (IsResolvingDisputes)
        {
            // Pins the minute for corrected points to the end of the game, e.g. 4 periods of 10
            // minutes gives 40. The tick does not overwrite it while the clock is stopped.
            CurrentMinute = Settings.MaxPeriods * Settings.PeriodDurationMinutes;
        }
    }

    string _awayOrgShortName;

    public string AwayOrgShortName
    {
        get => _awayOrgShortName;
        set
        {
            if (string.Equals(_awayOrgShortName, value, StringComparison.Ordinal))
            {
                return;
            }

            _awayOrgShortName = value;
            OnPropertyChanged();
        }
    }

    string _homeOrgShortName;

    public string HomeOrgShortName
    {
        get => _homeOrgShortName;
        set
        {
            if (string.Equals(_homeOrgShortName, value, StringComparison.Ordinal))
            {
                return;
            }

            _homeOrgShortName = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Set once the first appearance's team-sheet step returns without throwing, including when
    /// that step returned early because of a poor connection.
    /// </summary>
    bool _hasAppeared;

    public async Task SyncScores()
    {
        if (await IsOfflineOrHasPoorConnectionAsync())
        {
            return;
        }

        // Results other than GameStarted leave the page where it is.
        var syncResult = await _officialsService.SyncGameResult(Fixture.Id, true);
        // When the server reports the game has started, the page is popped only if the current
        // page is ScoreBasketballGamePage.
        if (syncResult == GarmeRen.Officials.SyncGameResult.GameStarted)
        {
            if (PageHelper.CurrentIsType<ScoreBasketballGamePage>())
            {
                try
                {
                    await _navigationService.PopAsync(true);
                }
                catch
                {
                    // Catch where we juggle information provided server side with phone connection lost causing errors to stop app
                }
            }
        }
    }

    /// <summary>
    /// Runs only on a confirmed delete. Timers are cleared, the returned fixture replaces the
    /// current one, and points and settings are deleted. SetupGame then rebuilds Settings, the
    /// clock and the summary from the store.
    /// </summary>
    void DeleteGameScoring(bool confirm)
    {
        if (!confirm)
        {
            return;
        }

        Fixture = _officialsService.ClearGameTimers(Fixture.Id);
        _officialsService.DeletePoints(Fixture.Id);
        _fixtureSettingStore.Delete(Settings);
        SetupGame();
        OnPropertyChanged(nameof(IsGameRunning));
    }

	/// <summary>
	/// API and authorization failures for each side are logged and not rethrown, so the away sheet
	/// is still fetched when the home one fails. Other exceptions propagate.
	/// </summary>
	private async Task LoadTeamSheetFromWeb(TeamSide side)
	{
        try
        {
            var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
            await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
        }
        catch (ApiException apiException)
        {
            _logger.LogError(apiException, apiException.Message);
        }
        catch (ApiUnauthorizedException unauthException)
        {
            _logger.LogError(unauthException, unauthException.Message);
        }
    }

	/// <summary>
	/// TimerStartedOn is kept, so the paused clock is computed from the start time to the returned
	/// pause time.
	/// </summary>
	private void PauseGame()
    {
        Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
        OnPropertyChanged(nameof(IsGameRunning));
    }

    /// <summary>
    /// The three service calls run in order, and the timers are cleared only if all three succeed.
    /// API and authorization errors show an alert and return before any navigation, while the
    /// finally block still closes the confirmation. Any other exception is logged and navigation
    /// continues.
    /// </summary>
    private async Task SubmitScoreAsync()
    {
        try
        {
            IsSubmittingScore = true;
            await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, IsResolvingDisputes);
            await _officialsService.SyncGameResultIfNeeded(Fixture.Id, default, true);
            await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);

            _officialsService.ClearGameTimers(Fixture.Id);
            Fixture.TimerPausedOn = null;
            Fixture.TimerStartedOn = null;
        }
        catch (ApiException apiException)
        {
            await _dialogService.AlertAsync("Error", apiException.Message);
            return;
        }
        catch (ApiUnauthorizedException unauthException)
        {
            await _dialogService.AlertAsync("Security Error", unauthException.Message);
            return;
        }
        catch (Exception ex)
        {
            // A failed send (e.g. offline) keeps the result stored locally for a later sync, so
            // the results page still opens.
            _logger.LogError(ex, ex.Message);
        }
        finally
        {
            IsLoading = false;
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
        }

        // With a valid advert, the scoring page is swapped for the score view only once the advert
        // closes. Otherwise the score view is pushed straight away.
        var popupAdvert = new Sporty.Maui.Pages.Ads.AdPopupPage();
        if (popupAdvert.HasValidAd)
        {
            popupAdvert.Closed += async (sender, args) =>
            {
                // Remove current page from the nav stack
                await _navigationService.PopAsync(false);

                // Add the view score page to the nav stack
                await _navigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), false, false);
            };

            await _navigationService.PushModalAsync(popupAdvert);
            popupAdvert.StartAutoClose();
        }
        else
        {
            // Add the view score page to the nav stack
            await _navigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), false, true);
        }
    }

    /// <summary>
    /// Only a running clock is updated, measured from TimerStartedOn to DateTime.UtcNow, so
    /// TimerStartedOn has to be a UTC value for the countdown to be right.
    /// </summary>
    void TimerOnElapsed(object sender, ElapsedEventArgs e)
    {
        if (!IsGameRunning)
        {
            return;
        }

        if (Fixture == null)
        {
            return;
        }

        if (Fixture.TimerPausedOn != null)
        {
            UpdateDisplayedTime(Fixture.TimerStartedOn.Value, Fixture.TimerPausedOn.Value);
            return;
        }

        if (Fixture.TimerStartedOn != null && Fixture.TimerPausedOn == null)
        {
            UpdateDisplayedTime(Fixture.TimerStartedOn.Value, DateTime.UtcNow);
        }
    }

    /// <summary>
    /// Counts down the current period. With 10-minute periods, period 2 and 3:25 elapsed, the
    /// remaining 6:35 shows "06:35" and CurrentMinute is 10 + 3 = 13. Past the allotment, 11:05
    /// elapsed leaves −1:05, shown as "-01:05", and CurrentMinute is held at 10 + 10 = 20.
    /// </summary>
    void UpdateDisplayedTime(DateTime startedTime, DateTime nowTime)
    {
        var roundAlloc = new TimeSpan(0, Settings.PeriodDurationMinutes, 0);
        // Only the Minutes component of this span is used below, which equals the whole elapsed
        // minutes for periods shorter than an hour.
        var timeSoFar = nowTime - startedTime; //Number of seconds the game has been in play

        // Period 3 of 10 minutes gives 20 minutes already played.
        var previousRoundsMins = (Settings.CurrentPeriodNumber - 1) * Settings.PeriodDurationMinutes;

        // Negative once the period's time is used up. Exactly zero still counts as in time and
        // shows "00:00".
        var esimatedRemaining = roundAlloc - timeSoFar;

        if (esimatedRemaining.TotalMinutes < 0)
        {
            // Times-up
            CurrentMinute = previousRoundsMins + Settings.PeriodDurationMinutes;
            // Both parts are negative in overtime, so absolute values are taken and the sign is
            // added once in front; −0:30 shows "-00:30".
            CurrentTime = "-" + ((int)Math.Abs(esimatedRemaining.TotalMinutes)).PadLeft(2, '0') + ":" +
                          Math.Abs(esimatedRemaining.Seconds).PadLeft(2, '0');


        }
        else
        {
            //Add previous rounds
            CurrentMinute = previousRoundsMins + timeSoFar.Minutes;

            CurrentTime = ((int)esimatedRemaining.TotalMinutes).PadLeft(2, '0') + ":" +
                          (esimatedRemaining.Seconds).PadLeft(2, '0');
        }
    }

    /// <summary>
    /// Before the start, the clock shows a full period, e.g. "10:00" for 10-minute periods. When
    /// paused it shows the frozen time, and while running it is left for the next tick.
    /// CurrentMinute is not changed here.
    /// </summary>
    void UpdateTimeForDefaultTime()
    {
        if (Fixture.TimerStartedOn == null)
        {
            //If game has not started, show max time on clock
            var newClock = new TimeSpan(0, Settings.PeriodDurationMinutes, 0);
            CurrentTime = ((int)newClock.TotalMinutes).PadLeft(2, '0') + ":" +
                          (newClock.Seconds).PadLeft(2, '0');
        }
        else if (Fixture.TimerPausedOn != null)
        {
            //Game is paused, so still show time that was on the clock
            UpdateDisplayedTime(Fixture.TimerStartedOn.Value, Fixture.TimerPausedOn.Value);
        }
    }
}
