/*
 * Scoring screen model for one football fixture. It loads the fixture's stored points into a
 * ScoreSummary grouped by period and runs a game clock measured from the fixture's TimerStartedOn.
 * It lets the scorer add points for either team and move the game through half time, extra time
 * and penalties. It also handles pausing, deleting every score and submitting the final result.
 * Fixture must be assigned before OnInit, which loads the persisted per-fixture Settings, the
 * points, the team sheets and the timer in that order. In ResolvingDisputes mode the clock is not
 * started, CurrentPeriod is fixed to the last regular period and the main button only offers
 * Delete or submit.
 */
using System.Windows.Input;
using Acr.UserDialogs;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using Sporty.Api.Officials;
using Sporty.Application.Services.Tormetro;
using GarmeRen.Enums;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.Views.Officials;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials;

/// <summary>
/// Members used here but not declared here, such as DialogService, NavigationService, IsLoading and
/// IsOfflineOrHasPoorConnectionAsync, come from the base class chain.
/// </summary>
public class ScoreFootballGamePageModel : BaseScoreGamePageModel
{
    /// <summary>
    /// Token handed to the background dispute checks started by AddPoint and DeleteScore.
    /// </summary>
    private readonly CancellationTokenSource _cancellationTokenSource = new();
    private readonly OfficialsService _officialsService;
    private readonly UnitOfWork _unitOfWork;
    private readonly ITormetroSanctionReasonService _tormetroSanctionReasonService;
    private Fixture _fixture = default!;
    /// <summary>
    /// Re-entry guard for RefreshFixtureDisputesAsync: a call made while another is in progress
    /// returns at once instead of running a second check.
    /// </summary>
    private bool _isRefreshFixtureDisputesAsync;
    /// <summary>
    /// Team and score type chosen by AddHomePointCommand or AddAwayPointCommand, kept for the
    /// player-picker step that follows.
    /// </summary>
    private int _pointForTeamId;
    private string? _pointType;
    /// <summary>
    /// Per-fixture football settings, holding the disputed periods and MaxPeriods; loaded in OnInit
    /// and written back through SaveSettings after every change.
    /// </summary>
    private FootballFixtureSettings settings = default!;
    private readonly FixtureFootballSettingStore _fixtureSettingStore;
    private bool _showMyTeam;
    private bool _resolvingDisputes;
    /// <summary>
    /// Id of the point open in the point shade for editing; null means the shade is adding a new
    /// point.
    /// </summary>
    private int? _editingPointId;
    private string _awayOrgShortName;
    private int _currentMinute;
    private string _currentTime;
    private string _homeOrgShortName;
    private bool _isTimerRunning;
    private bool _isSubmittingScore;
    private string _submissionComment;
    private bool _showConfirmScoreSubmission;
    private NewPointData _newPoint;
    private ScoreSummary _scoreSummary;
    private bool _showPointShade;
    private bool _showPlayerShade;
    private List<string> _players;

    /// <summary>
    /// Builds the unit of work and officials service directly; the settings store and sanction
    /// service must be resolvable from the service locator.
    /// </summary>
    public ScoreFootballGamePageModel()
    {
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _fixtureSettingStore = ServiceLocator.Current.GetInstance<FixtureFootballSettingStore>();
        _tormetroSanctionReasonService =
            ServiceLocator.Current.GetInstance<ITormetroSanctionReasonService>();
    }

    public FootballFixtureSettings Settings
    {
        get => settings;
        private set => SetProperty(ref settings, value);
    }

    public int MyTeamId => Fixture.GetMySideTeamId();

    /// <summary>
    /// A new command object is created on every read, so raising PropertyChanged for this name
    /// makes bindings pick up a fresh command. Running it reloads the points after a lineup change.
    /// </summary>
    public ICommand SubsLineupSavedCommand =>
        new RelayCommand(() =>
        {
            LoadPoints();
        });

    public bool ShowMyTeam
    {
        get => _showMyTeam;
        set => SetProperty(ref _showMyTeam, value);
    }

    public ICommand MyTeamCommand => new RelayCommand(() => ShowMyTeam = true);

    public bool ResolvingDisputes
    {
        get => _resolvingDisputes;
        set
        {
            // SetProperty returns false when the value is unchanged, so the dependent
            // notifications below fire only on a real change.
            if (!SetProperty(ref _resolvingDisputes, value))
            {
                return;
            }

            // TimerText and CurrentPeriod both read ResolvingDisputes, so their bindings must be
            // refreshed with it.
            OnPropertyChanged(nameof(TimerText));
            OnPropertyChanged(nameof(CurrentPeriod));
            OnPropertyChanged(nameof(SubsLineupSavedCommand));
        }
    }

    /// <summary>
    /// Opens the point shade in edit mode for the tapped point; a null parameter is ignored.
    /// </summary>
    public ICommand EditPointCommand =>
        new Command<Point>(point =>
        {
            if (point == null)
            {
                return;
            }

            EditingPointId = point.Id;
            ShowPointShade = true;
        });

    public int? EditingPointId
    {
        get => _editingPointId;
        set => SetProperty(ref _editingPointId, value);
    }

    /// <summary>
    /// Any TeamSide other than Home counts as away.
    /// </summary>
    public bool IsAwayActive => !IsHomeActive;

    public bool IsHomeActive => Fixture.TeamSide == TeamSide.Home;

    public string AwayOrgShortName
    {
        get => _awayOrgShortName;
        set => SetProperty(ref _awayOrgShortName, value);
    }

    public int CurrentMinute
    {
        get => _currentMinute;
        set => SetProperty(ref _currentMinute, value);
    }

    public string CurrentTime
    {
        get => _currentTime;
        set => SetProperty(ref _currentTime, value);
    }

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            // An equal fixture is ignored, so no notifications are raised and the org names are
            // not recomputed.
            if (Equals(_fixture, value))
            {
                return;
            }

            _fixture = value;

            // Notifies every member computed from Fixture, including the commands, whose getters
            // build new instances.
            OnPropertyChanged(nameof(MyTeamId));
            OnPropertyChanged(nameof(SubsLineupSavedCommand));
            OnPropertyChanged(nameof(IsHomeActive));
            OnPropertyChanged(nameof(IsAwayActive));
            OnPropertyChanged(nameof(CurrentPeriod));
            OnPropertyChanged(nameof(AddNewPointCommand));
            OnPropertyChanged(nameof(HalfName));
            OnPropertyChanged(nameof(Fixture));

            // Org short names are read from the newly assigned fixture on each change.
            HomeOrgShortName = Fixture.GetHomeTeamShortOrgName();
            AwayOrgShortName = Fixture.GetAwayTeamShortOrgName();
        }
    }

    public string HomeOrgShortName
    {
        get => _homeOrgShortName;
        set => SetProperty(ref _homeOrgShortName, value);
    }

    public bool IsTimerRunning
    {
        get => _isTimerRunning;
        set
        {
            if (!SetProperty(ref _isTimerRunning, value))
            {
                return;
            }

            OnPropertyChanged(nameof(TimerText));
        }
    }

    /// <summary>
    /// One button for the game clock. When the clock is stopped outside dispute mode it starts or
    /// resumes the game. Otherwise it opens an action sheet of the period moves allowed at that
    /// point.
    /// </summary>
    public ICommand MainCommand =>
        new AsyncRelayCommand(async () =>
        {
            // A completed game blocks the button except while disputes are being resolved.
            if (Fixture.GameCompleted != null && !ResolvingDisputes)
            {
                await DialogService.AlertAsync("Game completed", "Game has already been completed");
                return;
            }

            if (!IsTimerRunning && !ResolvingDisputes)
            {
                IsTimerRunning = true;
                // The service records the start or resume and returns the start time, which
                // TimerTickedCallback measures elapsed time from.
                Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);

                // The platform timer repeats every second while the callback returns true;
                // StopTimer clears IsTimerRunning, which makes the next tick return false and end
                // the loop.
                Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
                // Immediate tick so the clock shows the elapsed time without waiting a second.
                TimerTickedCallback();
                LoadPoints();
            }
            else
            {
                // This text matches a sheet option only when the extra-time item was added below,
                // so the action == extraTimeText branch can only fire after that item was offered.
                var extraTimeText = "Extra Time Placeholder";
                string action;
                if (ResolvingDisputes)
                {
                    // Dispute mode offers only Delete and submit, with no period moves.
                    action = await DialogService.ActionSheetAsync(
                        "Game Time",
                        "Cancel",
                        "Delete",
                        "Full Time (submit score)"
                    );
                }
                else
                {
                    var items = new List<string>();

                    if (Fixture.SportType.IsFootballFutsal())
                    {
                        // Futsal or football only, in periods 2 to 4. Period 2 gives "Start extra
                        // time 1" and period 3 gives "Start extra time 2". Period 4 gives "Start
                        // penalty shootout". Periods 1 and 5 or more offer none.
                        if (Fixture.CurrentPeriod is >= 2 and < 5)
                        {
                            extraTimeText = $"Start extra time {Fixture.CurrentPeriod - 1}";
                            if (Fixture.CurrentPeriod == 4)
                            {
                                extraTimeText = "Start penalty shootout";
                            }

                            items.Add(extraTimeText);
                        }
                    }

                    items.Add("Pause Game");

                    // Half Time is offered only during period 1 when the fixture has more than one
                    // period.
                    if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1)
                    {
                        items.Add("Half Time");
                    }

                    items.Add("Full Time (submit score)");
                    action = await DialogService.ActionSheetAsync(
                        "Game Time",
                        "Cancel",
                        "Delete",
                        items.ToArray()
                    );
                }

                if (action == extraTimeText)
                {
                    // The service advances the period, then the fixture is read back so the setter
                    // raises all dependent notifications. MaxPeriods grows by one and is persisted
                    // before the points reload for the new period.
                    Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                    Fixture = _officialsService.GetFixture(Fixture.Id)!;
                    Settings.MaxPeriods += 1;
                    SaveSettings();
                    LoadPoints();
                    return;
                }

                switch (action)
                {
                    case "Delete":
                        // Confirmation is callback based: DeleteScore receives true only when the
                        // user presses Delete.
                        UserDialogs.Instance.Confirm(
                            new ConfirmConfig()
                            {
                                CancelText = "Cancel",
                                Title = "Delete Score",
                                Message = "Are you sure, this can not be undone.",
                                OkText = "Delete",
                                OnAction = DeleteScore,
                            }
                        );
                        break;
                    case "Half Time":
                        // The service returns the start and pause times for the half-time break.
                        // Item1 becomes TimerStartedOn and Item2 becomes TimerPausedOn before the
                        // period advances.
                        var halfTimePeriod = _officialsService.StopGameHalfTime(Fixture.Id, Fixture.GamePeriodSettings.PeriodDuration);
                        Fixture.TimerPausedOn = halfTimePeriod.Item2;
                        Fixture.TimerStartedOn = halfTimePeriod.Item1;
                        Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                        OnPropertyChanged(nameof(HalfName));
                        // Ticked once while IsTimerRunning is still true, so the display reflects
                        // the new start time before the clock stops.
                        TimerTickedCallback();
                        StopTimer();
                        LoadPoints();
                        break;
                    case "Pause Game":
                        // The clock stops first, then the pause time is stored; LoadTimer later
                        // shows the paused time from TimerPausedOn minus TimerStartedOn.
                        StopTimer();
                        Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
                        break;
                    case "Full Time (submit score)":
                        // IsLoading stays set while the confirmation is shown.
                        // CloseScoreSubmissionCommand or the end of SubmitScoreAsync clears it.
                        IsLoading = true;
                        SubmissionComment = string.Empty;
                        ShowConfirmScoreSubmission = true;
                        break;
                }
            }
        });

    public string TimerText
    {
        get
        {
            if (!IsTimerRunning && !ResolvingDisputes)
            {
                return "Start";
            }

            return "Stop / Pause";
        }
    }

    public bool IsSubmittingScore
    {
        get => _isSubmittingScore;
        set => SetProperty(ref _isSubmittingScore, value);
    }

    public string SubmissionComment
    {
        get => _submissionComment;
        set => SetProperty(ref _submissionComment, value);
    }

    public bool ShowConfirmScoreSubmission
    {
        get => _showConfirmScoreSubmission;
        private set => SetProperty(ref _showConfirmScoreSubmission, value);
    }

    /// <summary>
    /// In dispute mode this is pinned to the last regular period, so new points and the shown
    /// period go there regardless of Fixture.CurrentPeriod.
    /// </summary>
    public int CurrentPeriod
    {
        get
        {
            if (ResolvingDisputes)
            {
                return Fixture.GamePeriodSettings.NumberOfPeriods;
            }

            return Fixture.CurrentPeriod;
        }
    }

    /// <summary>
    /// Flips IsExpanded on each call.
    /// </summary>
    public ICommand ShowHidePeriodCommand =>
        new Command<ScoringPeriod>(period =>
        {
            period.IsExpanded = !period.IsExpanded;
        });

    /// <summary>
    /// The parameter is "&lt;side&gt;_&lt;period&gt;" and needs an underscore, or indexing [1]
    /// throws. First throws when no summary period has that Round. For "h_2" with 45-minute periods
    /// the minute is 2 * 45 - 45 = 45, the start minute of period 2.
    /// </summary>
    public ICommand AddNewPointCommand =>
        new Command<string>(side =>
        {
            var sideNumber = side.Split('_');

            var period = sideNumber[1].ToInt();

            //ensure the period is expanded
            ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));
            int forTeamId;
            // A first part that matches "h" by EqualsAny selects the home team; anything else
            // selects away.
            if (sideNumber[0].EqualsAny("h"))
            {
                forTeamId = Fixture.HomeTeamId;
            }
            else
            {
                forTeamId = Fixture.AwayTeamId;
            }

            var periodDuration = Fixture.GamePeriodSettings.PeriodDuration;
            var minute = (period * periodDuration) - periodDuration;
            DisplayNewPointShade(forTeamId, "GOAL", minute, period);
        });

    public NewPointData NewPoint
    {
        get => _newPoint;
        set => SetProperty(ref _newPoint, value);
    }

    public ScoreSummary ScoreSummary
    {
        get => _scoreSummary;
        set
        {
            if (!SetProperty(ref _scoreSummary, value))
            {
                return;
            }

            // Commands that depend on the summary are re-announced so bindings fetch fresh
            // instances.
            OnPropertyChanged(nameof(SubsLineupSavedCommand));
            OnPropertyChanged(nameof(AddNewPointCommand));
        }
    }

    /// <summary>
    /// Dismisses the submission prompt and clears the loading state set when "Full Time" was
    /// chosen.
    /// </summary>
    public ICommand CloseScoreSubmissionCommand =>
        new RelayCommand(() =>
        {
            ShowConfirmScoreSubmission = false;
            IsLoading = false;
        });

    public bool ShowPointShade
    {
        get => _showPointShade;
        set => SetProperty(ref _showPointShade, value);
    }

    public bool ShowPlayerShade
    {
        get => _showPlayerShade;
        set => SetProperty(ref _showPlayerShade, value);
    }

    public ICommand ConfirmScoreSubmissionCommand =>
        new AsyncRelayCommand(async () =>
        {
            await SubmitScoreAsync();
        });

    /// <summary>
    /// Reloads points after an edit, then checks disputes at once without the delay AddPoint uses.
    /// </summary>
    public ICommand EditPointsUpdatedCommand =>
        new AsyncRelayCommand(async () =>
        {
            LoadPoints();
            await RefreshFixtureDisputesAsync();
        });

    /// <summary>
    /// RefreshFixtureDisputesAsync swallows its errors and returns early when a check is already
    /// running, so "Score refreshed" appears in every case.
    /// </summary>
    public ICommand RefreshGameCommand =>
        new AsyncRelayCommand(async () =>
        {
            DialogService.Toast("Checking...", false);
            await RefreshFixtureDisputesAsync();
            DialogService.Toast("Score refreshed", false);
        });

    public List<string> Players
    {
        get => _players;
        set => SetProperty(ref _players, value);
    }

    /// <summary>
    /// Periods 1 to 5 name halves, extra time and penalties; 6 to 8 have their own labels; any
    /// other value gives an empty string.
    /// </summary>
    public string HalfName
    {
        get
        {
            if (Fixture.CurrentPeriod == 1)
            {
                return "First Half";
            }

            if (Fixture.CurrentPeriod == 2)
            {
                return "Second Half";
            }

            if (Fixture.CurrentPeriod == 3)
            {
                return "ET1";
            }

            if (Fixture.CurrentPeriod == 4)
            {
                return "ET2";
            }

            if (Fixture.CurrentPeriod == 5)
            {
                return "PEN";
            }

            if (Fixture.CurrentPeriod == 6)
            {
                return "BEFORE GAME";
            }

            if (Fixture.CurrentPeriod == 7)
            {
                return "DURING BREAK";
            }

            if (Fixture.CurrentPeriod == 8)
            {
                return "AFTER GAME";
            }

            return "";
        }
    }

    /// <summary>
    /// The team and type are stored before the running check, so they change even when the alert is
    /// shown. A type with a value by HasValue opens the player picker; otherwise the new-point
    /// shade opens as a GOAL at the current minute and period.
    /// </summary>
    public ICommand AddAwayPointCommand =>
        new AsyncRelayCommand<string>(async (str) =>
        {
            _pointForTeamId = Fixture.AwayTeamId;
            _pointType = str;
            var running = IsTimerRunning || ResolvingDisputes;
            if (!running)
            {
                await DialogService.AlertAsync(
                    "Game not started",
                    "Please start the timer before adding points"
                );
            }
            else
            {
                if (str.HasValue())
                {
                    ShowPlayerShade = true;
                    LoadPlayersForTeamSheet(_pointForTeamId);
                }
                else
                {
                    DisplayNewPointShade(_pointForTeamId, "GOAL", CurrentMinute, CurrentPeriod);
                }
            }
        });

    /// <summary>
    /// Mirror of AddAwayPointCommand for the home team.
    /// </summary>
    public ICommand AddHomePointCommand =>
        new AsyncRelayCommand<string>(async (str) =>
        {
            _pointForTeamId = Fixture.HomeTeamId;
            _pointType = str;
            var running = IsTimerRunning || ResolvingDisputes;
            if (!running)
            {
                await DialogService.AlertAsync(
                    "Game not started",
                    "Please start the timer before adding points"
                );
            }
            else
            {
                if (str.HasValue())
                {
                    ShowPlayerShade = true;
                    LoadPlayersForTeamSheet(_pointForTeamId);
                }
                else
                {
                    DisplayNewPointShade(_pointForTeamId, "GOAL", CurrentMinute, CurrentPeriod);
                }
            }
        });

    /// <summary>
    /// Fixture must already be set. Settings are loaded with the dispute flag. Team sheets download
    /// in the background without being awaited.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);
        LoadPoints();
        _ = Task.Run(LoadTeamSheetFromWeb);
        if (ResolvingDisputes)
        {
            // Dispute mode puts the clock at full game length and skips LoadTimer, so the timer is
            // never started.
            CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
            return;
        }

        LoadTimer();
    }

    public void DisplayNewPointShade(int teamId, string scoreType, int minute, int period)
    {
        // Clearing the edit id makes the shade treat this as a new point.
        EditingPointId = null;
        NewPoint = new NewPointData()
        {
            FixtureId = Fixture.Id,
            TeamId = teamId,
            CurrentMinute = minute,
            ScoreType = scoreType,
            CurrentPeriod = period,
        };
        ShowPointShade = true;
    }

    /// <summary>
    /// Raised after LoadPoints and after each AddPoint.
    /// </summary>
    public event EventHandler? PointsChanged;

    public async Task LoadTeamSheetFromWeb()
    {
        // Offline or poor connection skips both downloads.
        if (await IsOfflineOrHasPoorConnectionAsync(false))
        {
            return;
        }

        await LoadTeamSheetFromWeb(TeamSide.Home);
        await LoadTeamSheetFromWeb(TeamSide.Away);
    }

    /// <summary>
    /// Errors are swallowed per side, so a failed home download still lets the away download run.
    /// The built sheet is discarded; only the service's side effects are kept.
    /// </summary>
    private async Task LoadTeamSheetFromWeb(TeamSide side)
    {
        try
        {
            var teamId = side == TeamSide.Home
                ? Fixture.HomeTeamId
                : Fixture.AwayTeamId;

            _ = await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    /// Saves a point at the current period and minute. The player is matched by position or name,
    /// and the event comes from the sport and score type. With checkDisputes set, a dispute check
    /// runs ten seconds later in the background.
    /// </summary>
    public void AddPoint(
        int teamId,
        string scoreType,
        string playerNumberAndName,
        bool checkDisputes
    )
    {
        // Position part extracted from the combined number-and-name text; the member lookup below
        // uses the full text.
        var position = playerNumberAndName.PlayerPositionOnly();

        var member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(
            Fixture.Id,
            teamId,
            playerNumberAndName
        );

        var gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

        // With no matching event, the alert is started without awaiting and nothing is saved.
        if (gameEvent == null)
        {
            _ = DialogService.AlertAsync("Error", "Unable to locate event for " + scoreType);
            return;
        }

        var team2Side = Fixture.GetSideForTeamId(teamId);
        var point = new Point
        {
            FixtureId = Fixture.Id,
            TeamId = teamId,
            Period = CurrentPeriod,
            ScoreType = gameEvent.Name,
            EventId = gameEvent.EventId,
            PointValue = gameEvent.Points,
            SystemTime = DateTime.Now,
            PlayerNumberName = playerNumberAndName,
            PlayerPosition = position,
            PlayerName = member?.Name,
            GameEventMinute = CurrentMinute,
            MemberId = member?.MemberId,
        };

        _officialsService.AddPoint(point);
        // The summary is updated in place instead of being rebuilt from the store.
        ScoreSummary.AddPoint(team2Side, point);
        PointsChanged?.Invoke(this, EventArgs.Empty);
        if (!checkDisputes)
        {
            return;
        }

        _ = Task.Run(
            async () =>
            {
                //give other scorers time to enter points
                await Task.Delay(10_000);
                await RefreshFixtureDisputesAsync();
            },
            _cancellationTokenSource.Token
        );
    }

    /// <summary>
    /// Asks the server which periods are disputed and mirrors each answer into Settings and the
    /// matching summary period. Results for periods missing from the summary are skipped. Errors
    /// are swallowed, and the guard is always reset in finally.
    /// </summary>
    public async Task RefreshFixtureDisputesAsync()
    {
        if (_isRefreshFixtureDisputesAsync)
        {
            return;
        }

        try
        {
            _isRefreshFixtureDisputesAsync = true;

            var disputedFixtures = await _officialsService.FixtureIsDisputedAsync(
                Fixture.Id
            );

            foreach (var item in disputedFixtures)
            {
                var period = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);

                if (period == null)
                {
                    continue;
                }

                if (item.IsDisputed)
                {
                    Settings.AddDisputedPeriod(item.Period);
                    // Saved after each period so the stored settings follow every change.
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

            // In-place changes to Settings and the periods do not go through SetProperty, so both
            // are announced here.
            OnPropertyChanged(nameof(ScoreSummary));
            OnPropertyChanged(nameof(Settings));
        }
        catch (Exception)
        {
            // ignored
        }
        finally
        {
            _isRefreshFixtureDisputesAsync = false;
        }
    }

    public void SaveSettings()
    {
        _fixtureSettingStore.Update(Settings);
    }

    /// <summary>
    /// Fetches the players or positions for the team's side, then puts "N/A" first in the list as
    /// the first choice.
    /// </summary>
    public List<string> LoadPlayersForTeamSheet(int teamId)
    {
        Players = _officialsService.GetPlayersOrPositionsListForScoring(
            Fixture.Id,
            teamId,
            Fixture.GetSideForTeamId(teamId)
        );

        Players.Insert(0, "N/A");
        return Players;
    }

    public void LoadPoints()
    {
        // Each team's points come from the local store through the unit of work. The summary built
        // below replaces ScoreSummary, and its setter raises the command notifications.
        var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(
            Fixture.Id,
            Fixture.HomeTeamId
        ).ToArray();

        var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(
            Fixture.Id,
            Fixture.AwayTeamId
        ).ToArray();

        // Normally only periods up to the current one are shown. When TORMETRO sanctions apply, every
        // period of the fixture is shown, and the sanction reasons are refreshed without being
        // awaited.
        var numberOfPeriods = CurrentPeriod;
        if (_tormetroSanctionReasonService.CanApplySanctionsForFixture(Fixture.Id))
        {
            numberOfPeriods = OfficialsGameValues.PeriodValues(Fixture).Count;
            _ = _tormetroSanctionReasonService.RefreshTormetroSanctionReasonsAsync();
        }

        ScoreSummary = new ScoreSummary(
            Fixture,
            homePoints,
            awayPoints,
            numberOfPeriods,
            true,
            ScoreOrder.Standard
        );

        ScoreSummary.ShowPeriod(CurrentPeriod);

        PointsChanged?.Invoke(
            this,
            EventArgs.Empty
        );
    }

    /// <summary>
    /// Sends the final score and then syncs the result. Server and authorisation errors keep the
    /// user on this page. Any other error still moves on to the score view.
    /// </summary>
    private async Task SubmitScoreAsync()
    {
        try
        {
            IsLoading = true;
            IsSubmittingScore = true;
            // A period above 2 means the game went past the two halves. An empty comment becomes
            // "Game went to extra time". "Late kickoff" becomes "Late kickoff. Game went to extra
            // time.", and "Late kickoff." gains only the space and the sentence.
            if (Fixture.CurrentPeriod > 2)
            {
                //add et comment
                var comment = "Game went to extra time";

                if (SubmissionComment.IsNullOrWhiteSpace())
                {
                    SubmissionComment = comment;
                }
                else
                {
                    SubmissionComment = SubmissionComment + (SubmissionComment.EndsWith(".") ? "" : ".") + " "
                        + comment + ".";
                }
            }

            // The dispute flag tells the service whether this submission resolves disputes.
            await _officialsService.SubmitGameScoreAsync(
                Fixture.Id,
                SubmissionComment,
                ResolvingDisputes
            );

            await _officialsService.SyncGameResultIfNeeded(Fixture.Id, default, true);
        }
        catch (ApiException ex)
        {
            await DialogService.AlertAsync("Error", ex.Message);
            return;
        }
        catch (ApiUnauthorizedException ex)
        {
            await DialogService.AlertAsync("Security Error", ex.Message);
            return;
        }
        catch (Exception ex)
        {
            // Any other failure (e.g. the connection dropped) leaves the result stored for a
            // later sync, so the score view still opens.
            await DialogService.AlertAsync("Error", ex.Message);
        }
        finally
        {
            // Flags are reset on every path, including the error returns above.
            IsLoading = false;
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
        }

        // Not reached after a server or authorisation error. An existing ViewScorePage under
        // this page is removed first so only one stays in the stack once the new one is pushed.
        if (NavigationService.UnderCurrentIsType<ViewScorePage>())
        {
            NavigationService.RemovePageUnderCurrent();
        }

        await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
        // After the score view is pushed, this scoring page is taken out of the stack.
        NavigationService.Remove<ScoreFootballGamePage>();
    }

    /// <summary>
    /// Runs after the delete confirmation; a cancelled dialog changes nothing.
    /// </summary>
    private void DeleteScore(bool confirm)
    {
        if (!confirm)
        {
            return;
        }

        // The clock stops before timers and points are cleared, so no tick runs against the
        // cleared state.
        StopTimer();
        _officialsService.ClearGameTimers(Fixture.Id);
        _officialsService.DeletePoints(Fixture.Id);
        //clear out any periods or disputes
        _fixtureSettingStore.Delete(Settings);
        Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);

        Fixture.CurrentPeriod = 1;
        OnPropertyChanged(nameof(HalfName));
        LoadPoints();
        CurrentTime = "0:00";
        CurrentMinute = 0;
        // A background dispute check runs right away to pick up state the server may hold for this
        // fixture.
        _ = Task.Run(
            async () =>
            {
                //check for any alterations
                await RefreshFixtureDisputesAsync();
            },
            _cancellationTokenSource.Token
        );
    }

    /// <summary>
    /// Restores the clock on page open. A game never started or already completed shows nothing. A
    /// paused game shows the time from start to pause, with minutes capped at 120. Started 10:00:00
    /// and paused 10:47:30 gives "47:30" and minute 47.
    /// </summary>
    private void LoadTimer()
    {
        if (!Fixture.TimerStartedOn.HasValue || Fixture.GameCompleted.HasValue)
        {
            return;
        }

        if (Fixture.TimerPausedOn.HasValue)
        {
            var totalTime = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
            var min = System.Math.Min(120, (int)totalTime.TotalMinutes);
            CurrentTime = $"{min}:{totalTime.Seconds:00}";
            CurrentMinute = min;
        }
        else
        {
            // A running game restarts through the start branch of MainCommand, since
            // IsTimerRunning is false at this point and dispute mode returned earlier in OnInit.
            MainCommand.Execute(null);
        }
    }

    private void StopTimer()
    {
        IsTimerRunning = false;
    }

    /// <summary>
    /// Returning false ends the platform timer. A missing start time keeps it ticking without
    /// updating the display.
    /// </summary>
    private bool TimerTickedCallback()
    {
        if (!IsTimerRunning)
        {
            return false;
        }

        if (!Fixture.TimerStartedOn.HasValue)
        {
            return true;
        }

        // Elapsed time is measured against DateTime.UtcNow, so TimerStartedOn is treated as a UTC
        // time. 5 minutes 7 seconds shows as "5:07". Minutes are not capped here.
        var difference = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
        var minutes = (int)difference.TotalMinutes;
        CurrentTime = $"{minutes}:{difference.Seconds:00}";
        CurrentMinute = minutes;
        return true;
    }

    /// <summary>
    /// Skipped when offline or when the fixture's scorer permissions include BlockDataSync.
    /// </summary>
    public async Task SyncScores()
    {
        if (await IsOfflineOrHasPoorConnectionAsync(false))
        {
            return;
        }

        if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.BlockDataSync))
        {
            await Task.FromResult(0);
        }
        else
        {
            //check and update fixture if needed
            var result = await _officialsService.SyncGameResult(Fixture.Id, true);
            //if fixture was updated
            if (result == SyncGameResult.Updated && PageHelper.CurrentIsType<ScoreFootballGamePage>())
            {
                //go back to fixture list
                try
                {
                    await NavigationService.PopAsync();
                }
                catch (Exception)
                {
                    // ignored
                }
            }
        }
    }
}
