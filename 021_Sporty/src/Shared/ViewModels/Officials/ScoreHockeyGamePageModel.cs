/*
 * Drives a hockey match's scoring screen. A one-second timer counts down the current period, the
 * menu starts, pauses and ends periods or the game, and goals and other events are stored as
 * points through OfficialsService. OnAppearing loads Settings before the points and the clock,
 * since both read it. New or edited points update ScoreSummary and then ask the server which
 * periods are disputed, saving that into Settings. In dispute mode the clock is frozen at full
 * time, points can be added without a running game, and the menu offers only submission.
 */
using Microsoft.Extensions.Logging;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Enums;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials;

public enum FormFactor { Phone, Tablet }

/// <summary>
/// Hockey scoring: goals are picked by player, other events (cards) go through PointPage, like football and netball.
/// </summary>
public class ScoreHockeyGamePageModel : BaseScoreGamePageModel
{
    private readonly OfficialsService _officialsService = new();
    private readonly FixtureHockeySettingStore _settingStore;
    private readonly UnitOfWork _unitOfWork;
    /// <summary>
    /// System.Timers.Timer fires every second on a thread-pool thread, so UpdateTime and the
    /// CurrentTime change run off the UI thread. It is started in OnAppearing and stopped in
    /// OnDisappearing.
    /// </summary>
    private readonly System.Timers.Timer _timer = new() { Interval = 1000 };
    /// <summary>
    /// Set while RefreshFixtureDisputesAsync runs, so an overlapping call returns at once instead
    /// of querying again.
    /// </summary>
    private bool _isRefreshFixtureDisputesAsync;
    private Fixture _fixture;

    public ScoreHockeyGamePageModel(FixtureHockeySettingStore settingStore, UnitOfWork unitOfWork)
    {
        _settingStore = settingStore;
        _unitOfWork = unitOfWork;
        _timer.Elapsed += (s, e) => UpdateTime();
    }

    public event EventHandler PointsChanged;
    public event EventHandler ShowPlayerPicker;

    public Fixture Fixture
    {
        get => _fixture;
        set
        {
            _fixture = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsGameRunning));
            OnPropertyChanged(nameof(StartButtonText));
        }
    }

    public bool IsResolvingDisputes { get; set { field = value; OnPropertyChanged(); OnPropertyChanged(nameof(StartButtonText)); } }
    public HockeyFixtureSettings Settings { get; set { field = value; OnPropertyChanged(); } }
    public ScoreSummary ScoreSummary { get; set { field = value; OnPropertyChanged(); } }
    public TeamSide SideBeingActioned { get; set { field = value; OnPropertyChanged(); } }
    public ObservableCollection<TeamSheetMember> PlayersForSideBeingActioned { get; set { field = value; OnPropertyChanged(); } }
    public bool ShowGoalScorerPlayerPicker { get; set { field = value; OnPropertyChanged(); } }
    public string CurrentTime { get; set { field = value; OnPropertyChanged(); } }
    /// <summary>
    /// Raises no change notification. UpdateTime writes it, and AddPoint and AddEventCommand stamp
    /// events with it.
    /// </summary>
    public int CurrentMinute { get; set; }
    public string HomeOrgShortName { get; set { field = value; OnPropertyChanged(); } }
    public string AwayOrgShortName { get; set { field = value; OnPropertyChanged(); } }
    public string SubmissionComment { get; set { field = value; OnPropertyChanged(); } }
    public bool ShowConfirmScoreSubmission { get; set { field = value; OnPropertyChanged(); } }
    public bool IsSubmittingScore { get; set { field = value; OnPropertyChanged(); } }
    public int ListHeight { get; set; }
    public FormFactor FormFactor { get; set; }

    public bool IsGameRunning => Fixture?.TimerStartedOn != null && Fixture.TimerPausedOn == null;

    /// <summary>
    /// Checked in order, so a paused game shows RESUME even while resolving disputes. SUBMIT
    /// appears only in dispute mode when the timer has not been started.
    /// </summary>
    public string StartButtonText => Fixture == null ? "" : Fixture.TimerPausedOn.HasValue ? "RESUME"
        : IsGameRunning ? "PAUSE" : IsResolvingDisputes ? "SUBMIT" : "START";

    public ICommand TimeActionCommand => new AsyncRelayCommand(async () =>
    {
        await MenuAsync();
        OnPropertyChanged(nameof(StartButtonText));
    });

    public ICommand AddGoalCommand => new AsyncRelayCommand<string>(async side =>
    {
        if (await IsGameNotRunning()) return;
        SideBeingActioned = side == "away" ? TeamSide.Away : TeamSide.Home;
        var teamId = Fixture.GetTeamIdForSide(SideBeingActioned);
        // As the other sports' pickers: "N/A" (a blank member) first, then the side's team sheet, or the jersey numbers without one.
        var members = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(Fixture.Id, teamId, SideBeingActioned).ToList();
        if (members.Count == 0)
            members.AddRange(_officialsService.GetAllPlayerPositionsOrJerseyNumbers(Fixture.Id, false).Select(x => new TeamSheetMember { Position = x.Value }));
        PlayersForSideBeingActioned = new(members.Prepend(new TeamSheetMember()));
        ShowPlayerPicker?.Invoke(this, EventArgs.Empty);
    });

    public ICommand AddEventCommand => new AsyncRelayCommand<string>(async side =>
    {
        if (await IsGameNotRunning()) return;
        var teamId = side == "away" ? Fixture.AwayTeamId : Fixture.HomeTeamId;
        // Opens PointPage for the chosen side, preset to the current minute, the current period
        // and the "GOAL" type.
        await OpenPointPageAsync(new PointPage(Fixture.Id, teamId, CurrentMinute, "GOAL", Settings.CurrentPeriodNumber));
    });

    public ICommand AddNewPointCommand => new AsyncRelayCommand<string>(async side =>
    {
        // The parameter is "side_period", e.g. "h_2": parts[0] "h" picks home (anything else picks
        // away) and parts[1] gives period 2.
        var parts = side.Split('_');
        var period = parts[1].ToInt();
        // Toggles that period's IsExpanded, so an already open period closes. First throws if the
        // summary has no such round.
        ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));
        var teamId = parts[0].EqualsAny("h") ? Fixture.HomeTeamId : Fixture.AwayTeamId;
        // The page starts at the period's first minute: period 2 of 15-minute periods gives (2 -
        // 1) × 15 = 15.
        var minutesOffset = (period - 1) * Settings.PeriodDurationMinutes;
        await OpenPointPageAsync(new PointPage(Fixture.Id, teamId, minutesOffset, "GOAL", period));
    });

    public ICommand EditPointCommand => new AsyncRelayCommand<Point>(async point =>
    {
        if (point is not null) await OpenPointPageAsync(new PointPage(point.Id));
    });

    public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>(period => period.IsExpanded = !period.IsExpanded);

    public ICommand RefreshGameCommand => new AsyncRelayCommand(async () =>
    {
        DialogService.Toast("Checking...");
        await RefreshFixtureDisputesAsync();
        DialogService.Toast("Score refreshed");
    });

    public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
    {
        ShowConfirmScoreSubmission = false;
        IsLoading = false;
    });

    public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(SubmitScoreAsync);

    public void AddPoint(TeamSide side, string playerPosition, GameEventType gameEvent, int period,
        bool gameMustBeRunning = true, int? memberId = null)
    {
        // Passing gameMustBeRunning as false lets callers add points while the clock is stopped.
        // Unlike IsGameNotRunning, this check gives dispute mode no exemption.
        if (!IsGameRunning && gameMustBeRunning)
        {
            DialogService.Toast("Game must be running to add a score.", true);
            return;
        }

        var teamId = Fixture.GetTeamIdForSide(side);
        if (memberId == 0) memberId = null; // "N/A" or a bare number: no member
        // An explicit member id is looked up directly; without one, the member is matched on the
        // side's sheet from playerPosition.
        var member = memberId.HasValue
            ? _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(Fixture.Id, memberId.Value)
            : _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId, playerPosition, null);
        var point = new Point
        {
            FixtureId = Fixture.Id,
            TeamId = teamId,
            ScoreType = gameEvent.DisplayName ?? gameEvent.Name,
            EventId = gameEvent.Value,
            PointValue = gameEvent.Points,
            SystemTime = DateTime.Now,
            PlayerNumberName = (playerPosition + " " + member?.Name).Trim(),
            PlayerName = member?.Name,
            PlayerPosition = playerPosition,
            GameEventMinute = CurrentMinute,
            MemberId = memberId ?? member?.MemberId,
            Period = period
        };

        // The point is stored first, then added to the in-memory summary and its period is opened,
        // so the screen updates without reloading every point.
        _officialsService.AddPoint(point);
        ScoreSummary.AddPoint(side, point);
        ScoreSummary.ShowPeriod(period);
        OnPropertyChanged(nameof(ScoreSummary));
        PointsChanged?.Invoke(this, EventArgs.Empty);
        // Five seconds later the disputes are fetched again in the background. Cancelling
        // CancellationToken makes the delay throw, so no refresh follows.
        _ = Task.Run(async () =>
        {
            await Task.Delay(5000, CancellationToken);
            await RefreshFixtureDisputesAsync();
        }, CancellationToken);
    }

    public async Task LoadTeamSheetFromWeb()
    {
        if (await IsOfflineOrHasPoorConnectionAsync(false))
            return;

        // Each side is fetched separately. An API or unauthorised error is logged and the other
        // side is still tried, while any other exception ends the loop and reaches the caller.
        foreach (var side in new[] { TeamSide.Home, TeamSide.Away })
        {
            try
            {
                await _officialsService.BuildTeamSheetFromApi(Fixture.Id, Fixture.GetTeamIdForSide(side), side);
            }
            catch (Exception ex) when (ex is ApiException or ApiUnauthorizedException)
            {
                Logger.LogError(ex, ex.Message);
            }
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // Settings must come first, because the clock, LoadPoints and the disputed-period marks
        // all read it.
        Settings = _settingStore.Get(Fixture, IsResolvingDisputes);
        HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
        AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
        if (IsResolvingDisputes)
            CurrentMinute = Settings.MaxPeriods * Settings.PeriodDurationMinutes;
        UpdateTime();
        LoadPoints();
        _ = Task.Run(RefreshFixtureDisputesAsync, CancellationToken);
        _timer.Start();
    }

    public override void OnDisappearing()
    {
        base.OnDisappearing();
        _timer.Stop();
    }

    public void LoadPoints()
    {
        // Rebuilds ScoreSummary from the stored points of both teams, replacing any in-memory
        // additions, then copies the disputed flags from Settings.
        var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId);
        var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId);
        ScoreSummary = new(Fixture, homePoints, awayPoints, Settings.CurrentPeriodNumber, false, ScoreOrder.Standard);
        foreach (var period in ScoreSummary.Periods)
            period.IsDisputed = Settings.DisputedPeriods.Contains(period.Round);
        PointsChanged?.Invoke(this, EventArgs.Empty);
    }

    public async Task RefreshFixtureDisputesAsync()
    {
        if (_isRefreshFixtureDisputesAsync)
            return;
        try
        {
            _isRefreshFixtureDisputesAsync = true;
            // Periods the summary lacks are skipped. Each other period is marked or cleared in
            // Settings, saved at once and mirrored on the summary's period.
            foreach (var item in await _officialsService.FixtureIsDisputedAsync(Fixture.Id))
            {
                var period = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);
                if (period == null) continue;
                if (item.IsDisputed) Settings.AddDisputedPeriod(item.Period);
                else Settings.RemoveDisputedPeriod(item.Period);
                _settingStore.Update(Settings);
                period.IsDisputed = item.IsDisputed;
            }

            OnPropertyChanged(nameof(ScoreSummary));
            OnPropertyChanged(nameof(Settings));
        }
        catch (Exception)
        {
        }
        finally
        {
            _isRefreshFixtureDisputesAsync = false;
        }
    }

    private async Task<bool> IsGameNotRunning()
    {
        // Dispute mode counts as running, so points can be added then without a clock.
        if (IsGameRunning || IsResolvingDisputes)
            return false;
        await DialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
        return true;
    }

    private async Task OpenPointPageAsync(PointPage pointPage)
    {
        // Subscribed before the push, so any change made on PointPage reloads the points and
        // re-checks disputes.
        pointPage.PointsChanged += async (s, e) =>
        {
            LoadPoints();
            await RefreshFixtureDisputesAsync();
        };
        await NavigationService.PushAsync(pointPage);
    }

    private async Task MenuAsync()
    {
        if (Fixture.GameCompleted != null && !IsResolvingDisputes)
        {
            await DialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
            return;
        }

        // Not running covers both not started and paused, so one tap starts or resumes. The start
        // time comes back from the service, and periods other than the current one are collapsed.
        if (!IsGameRunning && !IsResolvingDisputes)
        {
            Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
            Fixture.TimerPausedOn = null;
            OnPropertyChanged(nameof(IsGameRunning));
            LoadPoints();
            ScoreSummary.CloseAllBut(Settings.CurrentPeriodNumber);
            return;
        }

        var endPeriod = "End " + Settings.PeriodLongNomenclature;
        var actions = new List<string> { "Pause Game" };
        // End-of-period is offered only before the last period: with MaxPeriods 4, period 3 offers
        // it and period 4 does not.
        if (Settings.CurrentPeriodNumber < Settings.MaxPeriods)
            actions.Add(endPeriod);
        actions.Add("End Game (Submit Score)");
        var result = IsResolvingDisputes
            ? await DialogService.ActionSheetAsync("Game Time", "Cancel", null, "End Game (Submit Score)")
            : await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", actions.ToArray());

        if (result == "Delete")
        {
            if (!await DialogService.ConfirmAsync("Delete Score", "Are you sure, this can not be undone.", "Delete", "Cancel"))
                return;
            // Delete wipes the timers, the points and the stored settings, then reruns OnAppearing
            // to reload settings, points and clock.
            Fixture = _officialsService.ClearGameTimers(Fixture.Id);
            _officialsService.DeletePoints(Fixture.Id);
            _settingStore.Delete(Settings);
            OnAppearing();
        }
        else if (result == "Pause Game")
        {
            Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
            OnPropertyChanged(nameof(IsGameRunning));
        }
        else if (result == endPeriod)
        {
            // Moves to the next period and saves it. Clearing both timers lets the next START
            // begin the new period from zero, and UpdateTime shows its full length.
            Settings.CurrentPeriodNumber++;
            _settingStore.Update(Settings);
            _officialsService.ClearGameTimers(Fixture.Id);
            Fixture.TimerPausedOn = null;
            Fixture.TimerStartedOn = null;
            UpdateTime();
            OnPropertyChanged(nameof(IsGameRunning));
        }
        else if (result == "End Game (Submit Score)")
        {
            // Only opens the confirmation; ConfirmScoreSubmissionCommand does the submit.
            // IsLoading stays set until that command or the close command clears it.
            IsLoading = true;
            SubmissionComment = string.Empty;
            ShowConfirmScoreSubmission = true;
        }
    }

    private async Task SubmitScoreAsync()
    {
        try
        {
            IsSubmittingScore = true;
            // Submit, then sync the result, then clear the timers. An API error at any step skips
            // the remaining steps and the navigation.
            await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, IsResolvingDisputes, CancellationToken);
            await _officialsService.SyncGameResultIfNeeded(Fixture.Id, CancellationToken);
            _officialsService.ClearGameTimers(Fixture.Id);
            Fixture.TimerPausedOn = null;
            Fixture.TimerStartedOn = null;
        }
        catch (ApiException ex)
        {
            await DialogService.AlertAsync("Error", ex.Message, "OK");
            return;
        }
        catch (ApiUnauthorizedException ex)
        {
            await DialogService.AlertAsync("Security Error", ex.Message, "OK");
            return;
        }
        finally
        {
            // Runs on success, after the two handled errors and when any other exception
            // propagates, so the dialog and busy flags are always reset.
            IsLoading = false;
            IsSubmittingScore = false;
            ShowConfirmScoreSubmission = false;
        }

        await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
    }

    /// <summary>
    /// Counts down the current period, e.g. "12:30" left; in overtime "-01:30" with the minute held at the period's end.
    /// </summary>
    private void UpdateTime()
    {
        // In dispute mode the clock is frozen, and CurrentMinute keeps the full-time value that
        // OnAppearing set.
        if (Fixture == null || Settings == null || IsResolvingDisputes)
            return;
        var period = TimeSpan.FromMinutes(Settings.PeriodDurationMinutes);
        // While paused, elapsed time stops at TimerPausedOn; before any start it is zero. The
        // stored times are compared with UtcNow.
        var elapsed = Fixture.TimerStartedOn.HasValue
            ? (Fixture.TimerPausedOn ?? DateTime.UtcNow) - Fixture.TimerStartedOn.Value
            : TimeSpan.Zero;
        var remaining = period - elapsed;
        var periodMinutes = (Settings.CurrentPeriodNumber - 1) * Settings.PeriodDurationMinutes;
        // With 15-minute periods, period 2 and 7.5 minutes elapsed give 15 + 7 = 22. Overtime is
        // capped, so 18 minutes elapsed gives 30.
        CurrentMinute = periodMinutes + (int)System.Math.Min(elapsed.TotalMinutes, Settings.PeriodDurationMinutes);
        // For 90 seconds over, TotalMinutes is -1.5 and Seconds is -30; after the minus sign,
        // their absolute values give 01 and 30.
        CurrentTime = (remaining < TimeSpan.Zero ? "-" : "") + $"{(int)System.Math.Abs(remaining.TotalMinutes):00}:{System.Math.Abs(remaining.Seconds):00}";
    }
}
