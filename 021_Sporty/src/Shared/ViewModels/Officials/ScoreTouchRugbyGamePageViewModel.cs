/*
 * Runs the scoring screen for a touch rugby fixture. It loads the fixture, its per-fixture
 * settings and its stored points, runs a game clock, records tries, moves the game through halves
 * and extra time, and submits the final score. The constructor reads the fixture and settings,
 * builds the ScoreSummary through LoadPoints, and then either pins the minute to the game length
 * when resolving disputes or resumes the clock through LoadTimer. MainCommand is the central flow:
 * it requires a tap-off side, then starts the timer, then offers the period, pause, delete and
 * full-time actions. Settings are saved after each change, and several actions schedule a delayed
 * RefreshFixtureDisputesAsync that flags disputed periods in the summary.
 */
using Acr.UserDialogs;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging.Abstractions;
using Sporty.Api.Officials.ApiModels;
using GarmeRen.Exceptions;
using GarmeRen.Officials;
using GarmeRen.Extensions;
using Sporty.Shared;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.Views.Officials;
using System.Windows.Input;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreTouchRugbyGamePageViewModel : BaseScoreGamePageModel
{
    #region IVars
    /// <summary>
    /// Holds per-fixture settings such as the tap-off side, disputed periods and max periods. Read
    /// in the constructor, rewritten by SaveSettings, and deleted and re-read by DeleteScore.
    /// </summary>
    private readonly FixtureTouchSettingStore _fixtureSettingStore;
    private readonly OfficialsService _officialsService;
    private readonly UnitOfWork _unitOfWork;
    /// <summary>
    /// Re-entrancy guard for RefreshFixtureDisputesAsync. It is true while a refresh is running, so
    /// the overlapping delayed refreshes that several actions schedule return at once instead of
    /// running in parallel.
    /// </summary>
    private bool _isRefreshFixtureDisputesAsync;
    #endregion


    /// <summary>
    /// Written by AddHomePointCommand and AddAwayPointCommand before any other check, so they hold
    /// the last team tapped even when the point is rejected.
    /// </summary>
    private int _pointForTeamId;
    private string _pointType;
    private Fixture _fixture;
    private TouchFixtureSettings _settings;
    private bool _resolvingDisputes;
    private string _awayTeamOrgShortName;
    private int _currentMinute;
    private string _timer;
    private string _homeTeamOrgShortName;
    private bool _isTimerRunning;
    private bool _isSubmittingScore;
    private string _submissionComment;
    private bool _showConfirmScoreSubmission;
    private ScoreSummary _scoreSummary;
    private NewPointData? _newPoint;
    private ICommand _timerCommand;
    private int? _editingPointId;
    private bool _showPointShade;
    private bool _showPlayerShade;
    private List<string>? _players;
    private string _teamWithCpName;
    private bool _showTapOffSelectionModal;

    /// <summary>
    /// Order matters here. Fixture must be set before Settings because the store's Get takes the
    /// fixture. Settings must be set before LoadPoints, which reads Settings.DisputedPeriods. In
    /// dispute mode the clock is never resumed, and the minute is pinned to the full game length.
    /// </summary>
    public ScoreTouchRugbyGamePageViewModel(int fixtureId, bool resolvingDisputes = false)
    {
        ResolvingDisputes = resolvingDisputes;
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _fixtureSettingStore = ServiceLocator.Current.GetInstance<FixtureTouchSettingStore>();
        Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
        Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);
        LoadPoints();
        if (resolvingDisputes)
        {
            CurrentMinute = Fixture.GamePeriodSettings!.GameLengthInMinutes;
            return;
        }
        LoadTimer();
    }

    public TouchFixtureSettings Settings
    {
        get => _settings;
        private set
        {
            if (Equals(_settings, value))
                return;
            _settings = value;
            // AddNewPointCommand builds a new command on every get, so raising it makes bindings
            // fetch a fresh instance that reads the new settings.
            OnPropertyChanged(nameof(AddNewPointCommand));
            OnPropertyChanged(nameof(HomeIsTeal));
            OnPropertyChanged(nameof(AwayIsTeal));
            OnPropertyChanged(nameof(Settings));
        }
    }

    public bool ResolvingDisputes
    {
        get => _resolvingDisputes;
        set
        {
            if (_resolvingDisputes == value)
                return;
            _resolvingDisputes = value;
            // TimerText and CurrentPeriod both branch on ResolvingDisputes, so they must be
            // re-read when it changes.
            OnPropertyChanged(nameof(TimerText));
            OnPropertyChanged(nameof(CurrentPeriod));
            OnPropertyChanged(nameof(ResolvingDisputes));
        }
    }

    /// <summary>
    /// Setting EditingPointId opens the shade in edit mode. DisplayNewPointShade clears it again
    /// for new points, so the two paths never share a pending edit.
    /// </summary>
    public ICommand EditPointCommand => new Command<object>(point =>
    {
        if (point is not Point p)
            return;
        EditingPointId = p.Id;
        ShowPointShade = true;
    });

    /// <summary>
    /// Away counts as active whenever home is not, including any TeamSide value other than Home.
    /// </summary>
    public bool IsAwayActive => !IsHomeActive;

    public bool IsHomeActive => Fixture.TeamSide == TeamSide.Home;

    public string AwayOrgShortName
    {
        get => _awayTeamOrgShortName;
        set
        {
            if (string.Equals(_awayTeamOrgShortName, value, StringComparison.Ordinal))
                return;
            _awayTeamOrgShortName = value;
            OnPropertyChanged(nameof(AwayOrgShortName));
        }
    }

    public int CurrentMinute
    {
        get => _currentMinute;
        set
        {
            if (_currentMinute == value)
                return;
            _currentMinute = value;
            OnPropertyChanged(nameof(CurrentMinute));
        }
    }

    public string CurrentTime
    {
        get => _timer;
        set
        {
            if (string.Equals(_timer, value, StringComparison.Ordinal))
                return;
            _timer = value;
            OnPropertyChanged(nameof(CurrentTime));
        }
    }

    /// <summary>
    /// Periods above 2 are extra time. SubmitScoreAsync uses this to append the extra-time note to
    /// the comment.
    /// </summary>
    public bool GameWentDropOff => Fixture.CurrentPeriod > 2;

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            if (Equals(_fixture, value))
                return;
            _fixture = value;
            OnPropertyChanged(nameof(IsHomeActive));
            OnPropertyChanged(nameof(IsAwayActive));
            OnPropertyChanged(nameof(GameWentDropOff));
            OnPropertyChanged(nameof(CurrentPeriod));
            OnPropertyChanged(nameof(AddNewPointCommand));
            OnPropertyChanged(nameof(HalfName));
            OnPropertyChanged(nameof(HomeIsTeal));
            OnPropertyChanged(nameof(AwayIsTeal));
            OnPropertyChanged(nameof(Fixture));
            // The short names are recomputed from the new fixture through their own setters, so
            // they raise their own notifications.
            HomeOrgShortName = Fixture.GetHomeTeamShortOrgName();
            AwayOrgShortName = Fixture.GetAwayTeamShortOrgName();
        }
    }

    public string HomeOrgShortName
    {
        get => _homeTeamOrgShortName;
        set
        {
            if (string.Equals(_homeTeamOrgShortName, value, StringComparison.Ordinal))
                return;
            _homeTeamOrgShortName = value;
            OnPropertyChanged(nameof(HomeOrgShortName));
        }
    }

    public bool IsTimerRunning
    {
        get => _isTimerRunning;
        set
        {
            if (_isTimerRunning == value)
                return;
            _isTimerRunning = value;
            OnPropertyChanged(nameof(TimerText));
            OnPropertyChanged(nameof(IsTimerRunning));
        }
    }

    public ICommand MainCommand => new AsyncRelayCommand(async () =>
    {
        // A completed game can only be reopened in dispute mode, where scoring continues against
        // the final period.
        if (Fixture.GameCompleted != null && !ResolvingDisputes)
        {
            await DialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
            return;
        }

        // A tap-off side must be chosen first. The modal's ActionCommand stores the choice and
        // runs MainCommand again, so the flow resumes here with the side set.
        if (Settings.FirstSideToTapOff == TeamSide.Unknown)
        {
            ShowTapOffSelectionModal = true;
            return;
        }

        // Start or resume branch. The service returns the start time that TimerTickedCallback
        // later subtracts from the current time, and clearing TimerPausedOn marks the game as
        // running.
        if (!IsTimerRunning && !ResolvingDisputes)
        {
            IsTimerRunning = true;
            Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
            Fixture.TimerPausedOn = null;
            // GameStartedOn is only written on the first start, so resuming after a pause or half
            // time keeps the original value.
            if (Settings.GameStartedOn == null)
            {
                Settings.GameStartedOn = DateTime.UtcNow;
                SaveSettings();
            }

            // Device.StartTimer repeats while the callback returns true. TimerTickedCallback
            // returns false once IsTimerRunning is false, which is how StopTimer ends the loop.
            // The direct call right after fills the display without waiting a second.
            Microsoft.Maui.Controls.Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
            TimerTickedCallback();
            LoadPoints();
            ScoreSummary.CloseAllBut(Fixture.CurrentPeriod);
            // Runs in the background without being awaited. After 15 seconds it checks the server
            // for disputed periods, and cancelling the page token stops the delay.
            Task.Run(async () =>
            {
                await Task.Delay(15000);
                await RefreshFixtureDisputesAsync(CancellationToken);
            }, CancellationToken);

            return;
        }

        const string extraTimeText = "Start extra time";

        string selection;
        if (ResolvingDisputes)
        {
            // Dispute mode only offers full time. "Delete" is the destructive button, and "Cancel"
            // falls through the switch and does nothing.
            selection = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", new[] { "Full Time (submit score)" });
        }
        else
        {
            var actions = new List<string>();
            // The menu depends on the period. In a two-period game, period 1 shows Pause Game,
            // Half Time and Full Time. Period 2 shows Start extra time, Pause Game and Full Time.
            // Extra time itself offers neither Half Time nor Start extra time.
            if (Fixture.CurrentPeriod == 2)
                actions.Add(extraTimeText);
            actions.Add("Pause Game");
            if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings!.NumberOfPeriods > 1)
                actions.Add("Half Time");
            actions.Add("Full Time (submit score)");

            selection = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", actions.ToArray());
        }

        // For extra time, the service advances the period and the fixture is reloaded through the
        // setter, so all dependent properties refresh. MaxPeriods is then increased and saved
        // before the points are rebuilt for the new period.
        if (selection == extraTimeText)
        {
            Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
            Fixture = _officialsService.GetFixture(Fixture.Id);
            Settings.MaxPeriods++;
            SaveSettings();
            LoadPoints();
            return;
        }

        switch (selection)
        {
            case "Delete":
                // Confirm works through a callback. DeleteScore receives the user's choice and
                // does nothing unless it is true.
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
                // The period counter in the settings and Fixture.CurrentPeriod are advanced
                // separately. The latter comes from the service's NextPeriod.
                Settings.CurrentPeriodNumber++;
                SaveSettings();

                var (start_time, pause_time) = _officialsService.StopGameHalfTime(Fixture.Id, Fixture.GamePeriodSettings!.PeriodDuration);
                Fixture.TimerPausedOn = pause_time;
                Fixture.TimerStartedOn = start_time;
                Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);

                // CurrentPeriod was changed on the fixture object rather than through the Fixture
                // setter, so the properties that depend on the period are notified by hand.
                OnPropertyChanged(nameof(HomeIsTeal));
                OnPropertyChanged(nameof(AwayIsTeal));
                OnPropertyChanged(nameof(HalfName));

                // The display is refreshed once more while the timer still counts as running.
                // StopTimer then makes the device timer stop on its next tick.
                TimerTickedCallback();
                StopTimer();
                Task.Run(async () =>
                {
                    await Task.Delay(15000);
                    await RefreshFixtureDisputesAsync(CancellationToken);
                }, CancellationToken);
                break;

            case "Pause Game":
                StopTimer();
                // The stored pause time is what LoadTimer uses to show the frozen clock when the
                // page is opened again.
                Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
                break;

            case "Full Time (submit score)":
                // Full time only opens the confirmation. The actual submission happens in
                // ConfirmScoreSubmissionCommand. IsLoading stays true until that command or
                // CloseScoreSubmissionCommand resets it.
                IsLoading = true;
                SubmissionComment = string.Empty;
                ShowConfirmScoreSubmission = true;
                break;
        }
    });

    public string TimerText => IsTimerRunning || ResolvingDisputes ? "Stop / Pause" : "Start";

    public bool IsSubmittingScore
    {
        get => _isSubmittingScore;
        set
        {
            if (_isSubmittingScore == value)
                return;
            _isSubmittingScore = value;
            OnPropertyChanged(nameof(IsSubmittingScore));
        }
    }

    public string SubmissionComment
    {
        get => _submissionComment;
        set
        {
            if (string.Equals(_submissionComment, value, StringComparison.Ordinal))
                return;
            _submissionComment = value;
            OnPropertyChanged(nameof(SubmissionComment));
        }
    }

    public bool ShowConfirmScoreSubmission
    {
        get => _showConfirmScoreSubmission;
        private set
        {
            if (_showConfirmScoreSubmission == value)
                return;
            _showConfirmScoreSubmission = value;
            OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
        }
    }

    /// <summary>
    /// In dispute mode the last configured period is reported, so points added while resolving
    /// disputes go to the final period.
    /// </summary>
    public int CurrentPeriod => ResolvingDisputes ? Fixture.GamePeriodSettings!.NumberOfPeriods : Fixture.CurrentPeriod;

    public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>(period => { period.IsExpanded = !period.IsExpanded; });

    public ScoreSummary ScoreSummary
    {
        get => _scoreSummary;
        set
        {
            if (Equals(_scoreSummary, value))
                return;
            _scoreSummary = value;
            OnPropertyChanged(nameof(AddNewPointCommand));
            OnPropertyChanged(nameof(ScoreSummary));
        }
    }

    public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
    {
        ShowConfirmScoreSubmission = false;
        IsLoading = false;
    });

    public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(async () => { await SubmitScoreAsync(); });

    /// <summary>
    /// The parameter has the form team letter, underscore, period, as in "h_2". With 20-minute
    /// periods, "h_2" toggles period 2, picks the home team and opens a TRY at minute 2*20−20 = 20,
    /// the period's first minute. Any letter other than "h" picks the away team. Because this is a
    /// toggle, an already expanded period collapses.
    /// </summary>
    public ICommand AddNewPointCommand => new Command<string>(side =>
    {
        var parts = side.Split('_');
        var period = parts[1].ToInt();
        ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));
        var teamId = parts[0].EqualsAny("h") ? Fixture.HomeTeamId : Fixture.AwayTeamId;
        var currentMinute = (period * Settings.PeriodDurationMinutes) - Settings.PeriodDurationMinutes;
        DisplayNewPointShade(teamId, "TRY", currentMinute, period);
    });

    public NewPointData? NewPoint
    {
        get => _newPoint;
        set
        {
            if (Equals(_newPoint, value))
                return;
            _newPoint = value;
            OnPropertyChanged(nameof(NewPoint));
        }
    }

    public ICommand TimerCommand
    {
        get => _timerCommand;
        set
        {
            if (Equals(_timerCommand, value)) return;
            _timerCommand = value;
            OnPropertyChanged(nameof(TimerCommand));
        }
    }

    /// <summary>
    /// A non-empty parameter opens the player list for the away team. An empty one skips player
    /// selection and opens a TRY shade at the current minute and period.
    /// </summary>
    public ICommand AddAwayPointCommand => new AsyncRelayCommand<string>(async str =>
    {
        _pointForTeamId = Fixture.AwayTeamId;
        _pointType = str;
        if (!IsTimerRunning && !ResolvingDisputes)
        {
            await DialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
            return;
        }

        if (str.HasValue())
        {
            ShowPlayerShade = true;
            LoadPlayersForTeamSheet(_pointForTeamId);
        }
        else
        {
            DisplayNewPointShade(_pointForTeamId, "TRY", CurrentMinute, CurrentPeriod);
        }
    });

    public int? EditingPointId
    {
        get => _editingPointId;
        set
        {
            if (Equals(_editingPointId, value))
                return;
            _editingPointId = value;
            OnPropertyChanged(nameof(EditingPointId));
        }
    }

    /// <summary>
    /// After an edit the summary is rebuilt from the store, and disputes are checked at once rather
    /// than after a delay.
    /// </summary>
    public ICommand EditPointsUpdatedCommand => new AsyncRelayCommand(async () =>
    {
        LoadPoints();
        await RefreshFixtureDisputesAsync(CancellationToken);
    });

    /// <summary>
    /// RefreshFixtureDisputesAsync returns quietly on errors or while another refresh runs, so
    /// "Score refreshed" appears in every case.
    /// </summary>
    public ICommand RefreshGameCommand => new AsyncRelayCommand(async () =>
    {
        DialogService.Toast("Checking...", false);
        await RefreshFixtureDisputesAsync(CancellationToken);
        DialogService.Toast("Score refreshed", false);
    });

    /// <summary>
    /// Mirrors AddAwayPointCommand for the home team: the timer must be running unless resolving
    /// disputes.
    /// </summary>
    public ICommand AddHomePointCommand => new AsyncRelayCommand<string>(async str =>
    {
        _pointForTeamId = Fixture.HomeTeamId;
        _pointType = str;
        if (!IsTimerRunning && !ResolvingDisputes)
        {
            await DialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
            return;
        }

        if (str.HasValue())
        {
            ShowPlayerShade = true;
            LoadPlayersForTeamSheet(_pointForTeamId);
        }
        else
        {
            DisplayNewPointShade(_pointForTeamId, "TRY", CurrentMinute, CurrentPeriod);
        }
    });

    public bool ShowPointShade
    {
        get => _showPointShade;
        set
        {
            if (_showPointShade == value)
                return;
            _showPointShade = value;
            OnPropertyChanged(nameof(ShowPointShade));
        }
    }

    public bool ShowPlayerShade
    {
        get => _showPlayerShade;
        set
        {
            if (_showPlayerShade == value)
                return;
            _showPlayerShade = value;
            OnPropertyChanged(nameof(ShowPlayerShade));
        }
    }

    public List<string>? Players
    {
        get => _players;
        set
        {
            if (Equals(_players, value))
                return;
            _players = value;
            OnPropertyChanged(nameof(Players));
        }
    }

    public string HalfName
    {
        get
        {
            // Periods above 3 have no label and give an empty string.
            if (Fixture.CurrentPeriod == 1)
                return "1st HALF";
            if (Fixture.CurrentPeriod == 2)
                return "2nd HALF";
            return Fixture.CurrentPeriod == 3 ? "Extra Time" : "";
        }
    }

    public bool HomeIsTeal
    {
        get
        {
            // The side that taps off first is teal in period 1, and the other side is teal in
            // period 2. In extra time neither side is. For example, with FirstSideToTapOff = Away:
            // period 1 makes AwayIsTeal true, period 2 makes HomeIsTeal true, and period 3 makes
            // both false.
            if (Fixture.CurrentPeriod == 1)
                return Settings.FirstSideToTapOff == TeamSide.Home;
            return Fixture.CurrentPeriod == 2 && Settings.FirstSideToTapOff == TeamSide.Away;
        }
    }

    public bool AwayIsTeal
    {
        get
        {
            if (Fixture.CurrentPeriod == 1)
                return Settings.FirstSideToTapOff == TeamSide.Away;
            return Fixture.CurrentPeriod == 2 && Settings.FirstSideToTapOff == TeamSide.Home;
        }
    }

    public ICommand ActionCommand => new AsyncRelayCommand<string>(async (action) =>
    {
        if (action == null)
            return;

        // Matching is case-insensitive. Only the two tap-off choices from the modal are handled,
        // and other actions are ignored.
        switch (action.ToLower())
        {
            case "cpselection_a":
            case "cpselection_h":
                ShowTapOffSelectionModal = false;
                var side = action.ToLower().Split('_').Last();
                if (side == "a")
                    Settings.FirstSideToTapOff = TeamSide.Away;
                if (side == "h")
                    Settings.FirstSideToTapOff = TeamSide.Home;
                OnPropertyChanged(nameof(HomeIsTeal));
                OnPropertyChanged(nameof(AwayIsTeal));
                SaveSettings();
                // Running MainCommand again continues the start flow that the missing tap-off side
                // had paused.
                MainCommand.Execute(null);

                break;
        }
    });

    public string TeamWithCpName
    {
        get => _teamWithCpName;
        set
        {
            if (string.Equals(_teamWithCpName, value, StringComparison.Ordinal))
                return;
            _teamWithCpName = value;
            OnPropertyChanged(nameof(TeamWithCpName));
        }
    }

    public bool ShowTapOffSelectionModal
    {
        get => _showTapOffSelectionModal;
        set
        {
            if (_showTapOffSelectionModal == value)
                return;
            _showTapOffSelectionModal = value;
            OnPropertyChanged(nameof(ShowTapOffSelectionModal));
        }
    }

    public event EventHandler? PointsChanged;

    public void DisplayNewPointShade(int teamId, string scoreType, int minute, int period)
    {
        // Clearing the edit id makes the point shade open in add mode for the NewPoint below.
        EditingPointId = null;

        NewPoint =
            new NewPointData
            {
                FixtureId = Fixture.Id,
                TeamId = teamId,
                CurrentMinute = minute,
                ScoreType = scoreType,
                CurrentPeriod = period
            };
        ShowPointShade = true;
    }

    /// <summary>
    /// Home and away are loaded one after the other. Each side swallows its own failure, so the
    /// away sheet is still tried if the home sheet fails. Nothing loads when offline or on a poor
    /// connection.
    /// </summary>
    public async Task LoadTeamSheetFromWeb()
    {
        if (await IsOfflineOrHasPoorConnectionAsync(false))
            return;
        await LoadTeamSheetFromWeb(TeamSide.Home);
        await LoadTeamSheetFromWeb(TeamSide.Away);
    }

    private async Task LoadTeamSheetFromWeb(TeamSide side)
    {
        try
        {
            var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
            await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
        }
        catch (Exception)
        {
            return;
        }
    }

    /// <summary>
    /// For each period the service reports, this updates both the disputed set in Settings and the
    /// IsDisputed flag on the matching ScoreSummary period. Periods missing from the summary are
    /// skipped. Any exception ends the refresh quietly, and finally clears the guard so later
    /// refreshes can run.
    /// </summary>
    public async Task RefreshFixtureDisputesAsync(CancellationToken cancellationToken)
    {
        if (_isRefreshFixtureDisputesAsync)
            return;
        if (cancellationToken.IsCancellationRequested)
            return;

        try
        {
            _isRefreshFixtureDisputesAsync = true;
            var disputedPeriods = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);
            foreach (var item in disputedPeriods)
            {
                var period = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);
                if (period == null)
                    continue;
                if (item.IsDisputed)
                {
                    // Settings are saved after each item, so changes made before a later failure
                    // are already stored.
                    Settings.AddDisputedPeriod(item.Period);
                    SaveSettings();
                    period.IsDisputed = true;
                    continue;
                }

                Settings.RemoveDisputedPeriod(item.Period);
                SaveSettings();
                period.IsDisputed = false;
            }

            // Notifications are raised once after the loop, so bindings re-read the summary and
            // settings.
            OnPropertyChanged(nameof(ScoreSummary));
            OnPropertyChanged(nameof(Settings));
        }
        catch (Exception)
        {
            return;
        }
        finally
        {
            _isRefreshFixtureDisputesAsync = false;
        }
    }

    public void AddPoint(int teamId, string scoreType, string playerNumberAndName, bool checkDisputes, int minute)
    {
        // The position is first taken from the entered text, then replaced by the team-sheet
        // member's position when a member matches by position or name.
        var playerPos = playerNumberAndName.PlayerPositionOnly();
        var member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId, playerNumberAndName);
        if (member != null)
            playerPos = member.Position;

        // The game event is looked up by sport and score type, and supplies the stored name, event
        // id and point value. If no event matches, an alert is shown and no point is stored.
        var gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
        if (gameEvent == null)
        {
            DialogService.AlertAsync("Error", $"Unable to locate event for {scoreType}", "OK");
            return;
        }


        var side = Fixture.GetSideForTeamId(teamId);
        // The period comes from CurrentPeriod, not from an argument, so it follows the
        // dispute-mode rule. Only the minute is taken from the caller.
        var point =
            new Point
            {
                FixtureId = Fixture.Id,
                TeamId = teamId,
                Period = CurrentPeriod,
                ScoreType = gameEvent.Name,
                EventId = gameEvent.EventId,
                PointValue = gameEvent.Points,
                SystemTime = DateTime.Now,
                PlayerNumberName = playerNumberAndName,
                PlayerPosition = playerPos,
                GameEventMinute = minute,
                MemberId = member?.MemberId,
                PlayerName = member?.Name,
            };

        // The point is stored through the service and also added to the in-memory summary, so the
        // view updates without a full LoadPoints.
        _officialsService.AddPoint(point);
        ScoreSummary.AddPoint(side, point);
        PointsChanged?.Invoke(this, EventArgs.Empty);
        ScoreSummary.ShowPeriod(CurrentPeriod);
        // When asked, a dispute check is scheduled 10 seconds later in the background.
        if (checkDisputes)
            Task.Run(async () =>
            {
                await Task.Delay(10000);
                await RefreshFixtureDisputesAsync(CancellationToken);
            }, CancellationToken);
    }

    public List<string>? LoadPlayersForTeamSheet(int teamId)
    {
        Players = _officialsService.GetPlayersOrPositionsListForScoring(Fixture.Id, teamId, Fixture.GetSideForTeamId(teamId));
        // "N/A" at index 0 lets the scorer record a point without a player.
        Players.Insert(0, "N/A");
        return Players;
    }

    /// <summary>
    /// Rebuilds the summary from the store on every call. A new ScoreSummary carries no dispute
    /// flags, so they are restored from Settings.DisputedPeriods afterwards.
    /// </summary>
    public void LoadPoints()
    {
        var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId).ToArray();
        var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId).ToArray();
        ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, CurrentPeriod, true, ScoreOrder.Backwards);
        PointsChanged?.Invoke(this, EventArgs.Empty);
        foreach (var period in ScoreSummary.Periods)
            if (Settings.DisputedPeriods.Any(x => x == period.Round))
                period.IsDisputed = true;
    }

    public void SaveSettings() => _fixtureSettingStore.Update(Settings);

    #region Private Methods

    private async Task SubmitScoreAsync()
    {
        try
        {
            var errorCode = 0;
            object? error = null;
            try
            {
                IsLoading = true;
                IsSubmittingScore = true;
                // In extra time a note is added to the comment. An empty comment becomes "Game
                // went to extra time". "Close game" becomes "Close game. Game went to extra
                // time.", and "Close game." becomes the same text without a doubled full stop.
                if (GameWentDropOff)
                {
                    var gameWentTheDistance = "Game went to extra time";
                    if (SubmissionComment.IsNullOrWhiteSpace())
                        SubmissionComment = gameWentTheDistance;
                    else
                        SubmissionComment = SubmissionComment + (SubmissionComment.EndsWith(".") ? "" : ".") + " " + gameWentTheDistance + ".";
                }

                // The sync runs only if the submission did not throw. A failure in either call is
                // caught and sorted into an error code.
                await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes);
                await _officialsService.SyncGameResultIfNeeded(Fixture.Id);
            }
            catch (ApiException pe)
            {
                error = pe;
                errorCode = 1;
            }
            catch (ApiUnauthorizedException pe)
            {
                error = pe;
                errorCode = 2;
            }
            catch (Exception e)
            {
                error = e;
                errorCode = 3;
            }

            // 1 is an API error, 2 is an authorization error and 3 is any other error. Each shows
            // its own alert; after 1 or 2 the page stays open. 0 means success and shows nothing.
            switch (errorCode)
            {
                case 1:
                    var apiError = (ApiException)error!;
                    await DialogService.AlertAsync("Error", apiError.Message, "OK");
                    return;
                case 2:
                    var unauthorizedError = (ApiUnauthorizedException)error!;
                    await DialogService.AlertAsync("Security Error", unauthorizedError.Message, "OK");
                    return;
                case 3:
                    // Any other failure (e.g. the connection dropped) leaves the result stored for
                    // a later sync, so the score view still opens.
                    var e = (Exception)error!;
                    await DialogService.AlertAsync("Error", e.Message, "OK");
                    break;
            }
        }
        finally
        {
            // Also runs when cases 1 or 2 return, so the loading flags and the confirmation panel
            // are always reset.
            IsLoading = false;
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
        }

        // Not reached after a server or authorisation error (those cases return). Any view-score
        // page under the current one is removed before the new one is pushed, so the stack does
        // not hold two.
        if (NavigationService.UnderCurrentIsType<ViewTouchScorePage>())
            NavigationService.RemovePageUnderCurrent();
        await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), false, true);
    }

    /// <summary>
    /// Stops the clock, then clears the timers and points through the service. It deletes the
    /// settings and reads fresh ones from the store, resets the fixture to period 1, and rebuilds
    /// the summary from the now-empty store. Last, it zeroes the clock display and refreshes
    /// disputes in the background.
    /// </summary>
    private void DeleteScore(bool confirm)
    {
        if (!confirm)
            return;
        StopTimer();
        _officialsService.ClearGameTimers(Fixture.Id);
        _officialsService.DeletePoints(Fixture.Id);
        _fixtureSettingStore.Delete(Settings);
        Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);
        Fixture.CurrentPeriod = 1;
        OnPropertyChanged(nameof(HalfName));
        LoadPoints();
        CurrentTime = "0:00";
        CurrentMinute = 0;
        Task.Run(async () => { await RefreshFixtureDisputesAsync(CancellationToken); }, CancellationToken);
    }

    private void LoadTimer()
    {
        // Does nothing when the game never started or is already complete, so the clock stays at
        // its initial values.
        if (Fixture.TimerStartedOn == null || Fixture.GameCompleted != null)
            return;

        if (Fixture.TimerPausedOn != null)
        {
            // For a paused game, the time between start and pause is shown with minutes capped at
            // 120. For example, start 10:00:00 and pause 10:25:07 give "25:07" and minute 25.
            var timeDiff = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
            var minutes = Math.Min(120, (int)timeDiff.TotalMinutes);
            CurrentTime = $"{minutes}:{timeDiff.Seconds:00}";
            CurrentMinute = minutes;
            return;
        }

        // For a game that was running when the page closed, MainCommand takes its start branch
        // because IsTimerRunning is false. That branch resumes through the service and restarts
        // the tick loop, or shows the tap-off modal if no side is set.
        MainCommand.Execute(null);
    }

    private void StopTimer() => IsTimerRunning = false;

    /// <summary>
    /// The return value controls Device.StartTimer: false stops the repeat. With no start time the
    /// loop keeps going without updating. Elapsed minutes are not capped here. For example, 12
    /// minutes 5 seconds shows "12:05" and minute 12.
    /// </summary>
    private bool TimerTickedCallback()
    {
        if (!IsTimerRunning)
            return false;
        if (Fixture.TimerStartedOn == null)
            return true;
        var timeDiff = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
        var totalMinutes = (int)timeDiff.TotalMinutes;
        CurrentTime = $"{totalMinutes}:{timeDiff.Seconds:00}";
        CurrentMinute = totalMinutes;
        return true;
    }

    /// <summary>
    /// Skipped when offline or when the scorer's permissions include RestrictedSubmitImmediately.
    /// When the service sync returns Ok while a ScoreRugbyGamePage is current, the page is popped,
    /// and any error from the pop is ignored.
    /// </summary>
    public async Task SyncScores()
    {
        if (await IsOfflineOrHasPoorConnectionAsync(false))
            return;
        if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.RestrictedSubmitImmediately))
        {
            await Task.FromResult(0);
            return;
        }

        var syncResult = await _officialsService.SyncGameResult(Fixture.Id, true);
        if (syncResult == SyncGameResult.Ok && PageHelper.CurrentIsType<ScoreRugbyGamePage>())
            try
            {
                await NavigationService.PopAsync();
            }
            catch (Exception)
            {
                return;
            }
    }

    #endregion
}
