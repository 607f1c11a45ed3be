/*
 * Drives the live scoring screen for a football or futsal fixture: a start/pause control, period
 * changes, point entry, dispute checks and score submission. The fixture must be assigned before
 * OnInit runs. OnInit then loads stored settings and points into a ScoreSummary and either resumes
 * the timer or, when resolving disputes, fixes the minute at full game length. MainCommand moves
 * the game through start, pause, half time, extra time, deletion and full time. The add-point
 * commands open a player picker or a point shade, and AddPoint stores each point and can later
 * check for disputes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Acr.UserDialogs;
using CommonServiceLocator;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.Views.Officials;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Shared.Models;
using Humanizer;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using GarmeRen;
using GarmeRen.Exceptions;

namespace Sporty.Shared.ViewModels.Officials
{
    /// <summary>
    /// View model for scoring a football game; most computed properties read Fixture, so Fixture
    /// must be set before any binding or command touches them.
    /// </summary>
    public class ScoreFootballGamePageModel : BaseScoreGamePageModel
    {
        /// <summary>
        /// Passed to the background dispute refreshes started by AddPoint and DeleteScore.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        private readonly FixtureFootballSettingStore _fixtureSettingStore;
        private readonly OfficialsService _officialsService;
        private readonly UnitOfWork _unitOfWork;

        private Fixture _fixture;
        private bool _isRefreshFixtureDisputesAsync;
        /// <summary>
        /// Team and score type remembered by the add-point commands so the player picker that
        /// follows knows which team and event it is choosing for.
        /// </summary>
        private int _pointForTeamId;
        private string _pointType;
        private bool _resolvingDisputes;

        /// <summary>
        /// The stores and service are created here, and the settings store comes from the service
        /// locator; Settings stays null until OnInit runs.
        /// </summary>
        public ScoreFootballGamePageModel()
        {
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();
            _fixtureSettingStore = ServiceLocator.Current.GetInstance<FixtureFootballSettingStore>();
        }

        public FootballFixtureSettings Settings { get; private set; }

        public int MyTeamId => Fixture.GetMySideTeamId();

        public ICommand SubsLineupSavedCommand =>
            new Command(() => { LoadPoints(); });

        public bool ShowMyTeam { get; set; }

        public ICommand MyTeamCommand =>
            new Command(() => { ShowMyTeam = true; });

        /// <summary>
        /// Raising change notices for TimerText and CurrentPeriod is needed because both getters
        /// read this flag, so bound views would show stale text without them.
        /// </summary>
        public bool ResolvingDisputes
        {
            get => _resolvingDisputes;
            set
            {
                if (_resolvingDisputes == value) return;
                _resolvingDisputes = value;
                // Raising a change for a command property makes bindings read the getter again,
                // which returns a new command instance.
                OnPropertyChanged(nameof(TimerText));
                OnPropertyChanged(nameof(CurrentPeriod));
                OnPropertyChanged(nameof(SubsLineupSavedCommand));
                OnPropertyChanged(nameof(ResolvingDisputes));
            }
        }

        /// <summary>
        /// A null point is ignored; otherwise EditingPointId tells the point shade to edit that
        /// point rather than create one.
        /// </summary>
        public ICommand EditPointCommand =>
            new Command<Dal.PersistenceModels.Officials.Point>(point =>
            {
                if (point == null) return;
                EditingPointId = point.Id;
                ShowPointShade = true;
            });

        public int? EditingPointId { get; set; }

        public bool IsAwayActive => !IsHomeActive;

        public bool IsHomeActive => Fixture.TeamSide == TeamSide.Home;


        public string AwayOrgShortName { get; set; }

        public int CurrentMinute { get; set; }

        public string CurrentTime { get; set; }

        public Fixture Fixture
        {
            get => _fixture;
            set
            {
                // Equals skips the notices when the same fixture instance is assigned again.
                if (Equals(_fixture, value)) return;
                _fixture = value;
                OnPropertyChanged(nameof(MyTeamId));
                OnPropertyChanged(nameof(SubsLineupSavedCommand));
                OnPropertyChanged(nameof(IsHomeActive));
                OnPropertyChanged(nameof(IsAwayActive));
                OnPropertyChanged(nameof(CurrentPeriod));
                OnPropertyChanged(nameof(AddNewPointCommand));
                OnPropertyChanged(nameof(HalfName));
                OnPropertyChanged(nameof(Fixture));


                // The short names are read from the new value because _fixture is already replaced
                // at this point.
                HomeOrgShortName = Fixture.GetHomeTeamShortOrgName();
                AwayOrgShortName = Fixture.GetAwayTeamShortOrgName();
            }
        }

        public string HomeOrgShortName { get; set; }

        public bool IsTimerRunning { get; set; }

        /// <summary>
        /// Started: a completed game is refused unless disputes are being resolved; a stopped timer
        /// is started; otherwise an action sheet offers the period actions and its answer is
        /// handled below.
        /// </summary>
        public ICommand MainCommand =>
            new AsyncCommand(async () =>
            {
                if (Fixture.GameCompleted.HasValue && !ResolvingDisputes)
                {
                    await DialogService.AlertAsync("Game completed",
                        "Game has already been completed", "OK");
                    return;
                }

                if (!IsTimerRunning && !ResolvingDisputes)
                {
                    IsTimerRunning = true;
                    // The service records the start or resume and returns the start time that
                    // TimerTickedCallback subtracts from the current UTC time.
                    Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
                    // Device.StartTimer calls the callback every second until it returns false,
                    // which happens once IsTimerRunning is cleared.
                    Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
                    // An immediate tick shows the elapsed time at once instead of after the first
                    // second.
                    TimerTickedCallback();

                    LoadPoints();

                    return;
                }

                // This starting text is never among the offered options, so the extra-time branch
                // below only matches when the futsal option was added.
                var extraTimeText = "Extra Time Placeholder";

                string response;

                // While resolving disputes, only Full Time is offered beside Cancel and Delete.
                if (ResolvingDisputes)
                    response = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete",
                        "Full Time (submit score)");
                else
                {
                    var options = new List<string>();

                    // Determine if this is a futsal and its time for extra time
                    if (Fixture.IsFootballFutsal && Fixture.CurrentPeriod >= 2 &&
                        Fixture.CurrentPeriod < 5)
                    {
                        // Extra time
                        extraTimeText = $"Start extra time {Fixture.CurrentPeriod - 1}";
                        // Traced: period 2 gives "Start extra time 1", period 3 gives "Start extra
                        // time 2", and period 4 becomes the penalty shootout.
                        if (Fixture.CurrentPeriod == 4) extraTimeText = "Start penalty shootout";
                        options.Add(extraTimeText);
                    }

                    options.Add("Pause Game");

                    // Half Time is offered only during the first period of a game set up with more
                    // than one period.
                    if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1)
                        options.Add("Half Time");

                    options.Add("Full Time (submit score)");

                    response = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete",
                        options.ToArray());
                }

                // Starting extra time advances the period and reloads the fixture from the
                // service. It also raises MaxPeriods by one and saves it so the stored settings
                // cover the added period.
                if (response == extraTimeText)
                {
                    Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                    Fixture = _officialsService.GetFixture(Fixture.Id);
                    Settings.MaxPeriods++;
                    SaveSettings();
                    LoadPoints();
                    return;
                }

                switch (response)
                {
                    // Deletion needs a second confirmation; DeleteScore receives the user's
                    // choice.
                    case "Delete":
                        UserDialogs.Instance.Confirm(new ConfirmConfig
                        {
                            CancelText = "Cancel", Title = "Delete Score",
                            Message = "Are you sure, this can not be undone.",
                            OkText = "Delete",
                            OnAction = DeleteScore
                        });
                        break;
                    case "Half Time":

                        // The service returns new start and pause times for the next period, based
                        // on the period duration.
                        var (startedOn, stoppedOn) =
                            _officialsService.StopGameHalfTime(Fixture.Id,
                                Fixture.GamePeriodSettings.PeriodDuration);
                        Fixture.TimerPausedOn = stoppedOn;
                        Fixture.TimerStartedOn = startedOn;
                        Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                        OnPropertyChanged(nameof(HalfName));
                        // Ticking once before stopping refreshes the shown time from the new start
                        // time; after StopTimer the callback returns false and the repeating timer
                        // ends.
                        TimerTickedCallback();
                        StopTimer();
                        LoadPoints();
                        break;
                    case "Pause Game":
                        StopTimer();
                        // Pausing records the pause time that LoadTimer later uses to show the
                        // frozen clock.
                        Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
                        break;
                    case "Full Time (submit score)":
                        // Full time only opens the confirmation shade; the score is sent by
                        // ConfirmScoreSubmissionCommand, and IsLoading stays set until that shade
                        // is closed or submission ends.
                        IsLoading = true;
                        SubmissionComment = string.Empty;
                        ShowConfirmScoreSubmission = true;
                        break;
                    // "Cancel" and a dismissed sheet land here and change nothing.
                    default:
                        break;
                }
            });

        /// <summary>
        /// The label reads "Stop / Pause" whenever tapping it would open the action sheet rather
        /// than start the clock.
        /// </summary>
        public string TimerText =>
            IsTimerRunning || ResolvingDisputes ? "Stop / Pause" : "Start";

        public bool IsSubmittingScore { get; set; }

        public string SubmissionComment { get; set; }

        public bool ShowConfirmScoreSubmission { get; private set; }

        public int CurrentPeriod
        {
            get
            {
                // While disputes are being resolved, new points go into the last period, for
                // example period 2 in a two-half game.
                if (ResolvingDisputes) return Fixture.GamePeriodSettings.NumberOfPeriods;
                return Fixture.CurrentPeriod;
            }
        }


        public ICommand ShowHidePeriodCommand =>
            new Command<ScoringPeriod>(period =>
            {
                if (period.IsExpanded)
                {
                    period.IsExpanded = false;
                }
                else
                {
                    // Expanding one period first calls ScoreSummary.Close; tapping an expanded
                    // period only collapses it.
                    ScoreSummary.Close();
                    period.IsExpanded = true;
                }
            });

        public ICommand AddNewPointCommand =>
            new Command<string>(side =>
            {
                // The parameter is a side letter and a period joined by an underscore; "a_2" means
                // the away team in period 2.
                var s = side.Split('_');
                var period = s[1].ToInt();

                ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));

                int teamId;

                // Any side text other than "h" is treated as the away team.
                if (s[0].EqualsAny("h"))
                    teamId = Fixture.HomeTeamId;
                else
                    teamId = Fixture.AwayTeamId;

                var duration = Fixture.GamePeriodSettings.PeriodDuration;
                // The minute is the start of the period: with 35-minute periods, period 2 gives
                // 2*35-35 = 35.
                var minute = period * duration - duration;

                DisplayNewPointShade(teamId, "GOAL", minute, period);
            });

        public NewPointData NewPoint { get; set; }

        public ScoreSummary ScoreSummary { get; set; }

        public ICommand CloseScoreSubmissionCommand =>
            new Command(() =>
            {
                // Cancelling the confirmation also clears the loading state that the Full Time
                // choice set.
                ShowConfirmScoreSubmission = false;
                IsLoading = false;
            });

        public bool ShowPointShade { get; set; }

        public bool ShowPlayerShade { get; set; }

        public ICommand ConfirmScoreSubmissionCommand =>
            new AsyncCommand(SubmitScoreAsync);

        public ICommand EditPointsUpdatedCommand =>
            new AsyncCommand(async () =>
            {
                // After points are edited, the summary is rebuilt from the store and then checked
                // for disputes.
                LoadPoints();
                await RefreshFixtureDisputesAsync();
            });

        public ICommand RefreshGameCommand =>
            new AsyncCommand(async () =>
            {
                DialogService.Toast("Checking...");
                await RefreshFixtureDisputesAsync();
                DialogService.Toast("Score refreshed");
            });

        public List<string> Players { get; set; }

        public string HalfName
        {
            get
            {
                // Periods 3 to 5 are the futsal extra-time and penalty stages; any other period
                // shows an empty name.
                if (Fixture.CurrentPeriod == 1) return "First Half";
                if (Fixture.CurrentPeriod == 2) return "Second Half";
                if (Fixture.CurrentPeriod == 3) return "ET1";
                if (Fixture.CurrentPeriod == 4) return "ET2";
                if (Fixture.CurrentPeriod == 5) return "PEN";
                return "";
            }
        }

        public ICommand AddAwayPointCommand =>
            new AsyncCommand<string>(async str =>
            {
                _pointForTeamId = Fixture.AwayTeamId;
                _pointType = str;

                // Points can only be added while the clock runs, except during dispute resolution,
                // where the clock is not used.
                if (!IsTimerRunning && !ResolvingDisputes)
                {
                    await DialogService.AlertAsync("Game not started",
                        "Please start the timer before adding points", "OK");
                    return;
                }

                // A score type opens the player picker for this team; with no type the shade opens
                // as a goal at the current minute and period.
                if (str.HasValue())
                {
                    ShowPlayerShade = true;
                    LoadPlayersForTeamSheet(_pointForTeamId);
                }
                else
                {
                    DisplayNewPointShade(_pointForTeamId, "GOAL", CurrentMinute, CurrentPeriod);
                }
            });

        /// <summary>
        /// Same flow as AddAwayPointCommand for the home team.
        /// </summary>
        public ICommand AddHomePointCommand =>
            new AsyncCommand<string>(async str =>
            {
                _pointForTeamId = Fixture.HomeTeamId;
                _pointType = str;

                if (!IsTimerRunning && !ResolvingDisputes)
                {
                    await DialogService.AlertAsync("Game not started",
                        "Please start the timer before adding points", "OK");
                    return;
                }

                if (str.HasValue())
                {
                    ShowPlayerShade = true;
                    LoadPlayersForTeamSheet(_pointForTeamId);
                }
                else
                {
                    DisplayNewPointShade(_pointForTeamId, "GOAL", CurrentMinute, CurrentPeriod);
                }
            });

        protected override void OnInit()
        {
            base.OnInit();
            // Settings are stored per fixture and differ by dispute mode, so they are loaded here
            // with the current ResolvingDisputes value.
            Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);

            LoadPoints();
            // Team sheets download in the background without being awaited, so the screen does not
            // wait for the network.
            Task.Run(LoadTeamSheetFromWeb);

            // During dispute resolution the clock is not run, and points get the full game length
            // as their minute.
            if (ResolvingDisputes)
            {
                CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
            }
            else
            {
                LoadTimer();
            }
        }


        public void DisplayNewPointShade(int teamId, string scoreType, int minute, int period)
        {
            // Clearing EditingPointId makes the shade create a new point instead of editing the
            // last one chosen.
            EditingPointId = null;
            NewPoint = new NewPointData
            {
                FixtureId = Fixture.Id,
                TeamId = teamId,
                CurrentMinute = minute,
                ScoreType = scoreType,
                CurrentPeriod = period
            };
            ShowPointShade = true;
        }

        public event EventHandler PointsChanged;

        /// <summary>
        /// Skipped when offline or on a poor connection; home is loaded before away.
        /// </summary>
        public async Task LoadTeamSheetFromWeb()
        {
            if (await IsOfflineOrHasPoorConnectionAsync()) return;
            await LoadTeamSheetFromWeb(TeamSide.Home);
            await LoadTeamSheetFromWeb(TeamSide.Away);
        }

        private async Task LoadTeamSheetFromWeb(TeamSide side)
        {
            // Failures are swallowed per side, so a failed home sheet still lets the away sheet
            // load.
            try
            {
                var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;

                await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds a point from the game event stored for the fixture's sport and the given score
        /// type. It stores the point through the service, adds it to the summary on the team's side
        /// and raises PointsChanged.
        /// </summary>
        public void AddPoint(int teamId, string scoreType, string playerNumberAndName, bool checkDisputes)
        {
            var position = playerNumberAndName.PlayerPositionOnly();

            var teamSheetMemberDto =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId,
                    playerNumberAndName);

            var gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

            // An unknown score type shows an alert that is not awaited, and no point is added.
            if (gameEvent == null)
            {
                DialogService.AlertAsync("Error", "Unable to locate event for " + scoreType);
                return;
            }

            var yt = Fixture.GetSideForTeamId(teamId);

            // Period and minute come from the live state, not from the shade's NewPoint values.
            var point = new Dal.PersistenceModels.Officials.Point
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
                GameEventMinute = CurrentMinute,
                MemberId = teamSheetMemberDto?.MemberId
            };

            _officialsService.AddPoint(point);
            // Adding the point to the existing summary avoids reloading all points from the store.
            ScoreSummary.AddPoint(yt, point);
            PointsChanged?.Invoke(this, EventArgs.Empty);

            // The dispute check runs about ten seconds later on a background task.
            if (checkDisputes)
                Task.Run(async () =>
                {
                    await Task.Delay(10000);
                    await RefreshFixtureDisputesAsync();
                }, _cancellationTokenSource.Token);
        }

        public async Task RefreshFixtureDisputesAsync()
        {
            // This flag stops a second refresh from starting while one is still in progress; it is
            // cleared in finally on every exit.
            if (_isRefreshFixtureDisputesAsync) return;
            try
            {
                _isRefreshFixtureDisputesAsync = true;
                var disputedPeriods = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);

                foreach (var item in disputedPeriods)
                {
                    var p = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);

                    // Periods reported by the service that the summary does not contain are
                    // skipped.
                    if (p is null) continue;

                    // Each reported period updates both the saved settings and the summary period,
                    // and settings are saved after every change.
                    if (item.IsDisputed)
                    {
                        Settings.AddDisputedPeriod(item.Period);
                        SaveSettings();
                        p.IsDisputed = true;
                    }
                    else
                    {
                        Settings.RemoveDisputedPeriod(item.Period);
                        SaveSettings();
                        p.IsDisputed = false;
                    }
                }
                
                OnPropertyChanged(nameof(ScoreSummary));
                OnPropertyChanged(nameof(Settings));
            }
            catch (Exception e)
            {
                // Any failure ends the refresh silently, before the change notices below are
                // raised.
                return;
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

        public List<string> LoadPlayersForTeamSheet(int teamId)
        {
            Players =
                _officialsService.GetPlayersOrPositionsListForScoring(Fixture.Id, teamId,
                    Fixture.GetSideForTeamId(teamId));
            // "N/A" is placed first so the picker always offers a choice with no player.
            Players.Insert(0, "N/A");

            return Players;
        }

        public void LoadPoints()
        {
            var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId).ToArray();
            var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId).ToArray();
            // The summary is rebuilt from scratch with points shown in reverse order; previous
            // period expansion and dispute marks on the summary are replaced.
            ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, CurrentPeriod, true, ScoreOrder.Backwards);
            PointsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Submits the score with the comment and the dispute flag, then stores the remote fixture
        /// locally. Afterwards it replaces a score view page sitting under this one with a new one.
        /// </summary>
        private async Task SubmitScoreAsync()
        {
            try
            {
                IsLoading = true;
                IsSubmittingScore = true;

                await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes);

                await _officialsService.StoreRemoteFixture(Fixture.Id, true);
            }
            catch (ApiException e)
            {
                await DialogService.AlertAsync("Error", e.Message, "OK");
                return;
            }
            catch (ApiUnauthorizedException e)
            {
                await DialogService.AlertAsync("Security Error", e.Message, "OK");
                return;
            }
            catch (Exception e)
            {
                // Any other failure (e.g. the connection dropped) leaves the result stored for a
                // later sync, so the score view still opens.
                await DialogService.AlertAsync("Error", e.Message, "OK");
            }
            finally
            {
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }

            // Removing an older score view under this page keeps only the new one pushed below in
            // the stack.
            if (NavigationService.UnderCurrentIsType<ViewFootballScorePage>())
                NavigationService.RemovePageUnderCurrent();

            // A server or authorisation error keeps the page open (the catch blocks above return).
            await NavigationService.PushAsync(new PageFactory().GetViewScorePage(Fixture, true));
        }

        /// <summary>
        /// Called by the confirmation dialog; a declined dialog changes nothing.
        /// </summary>
        private void DeleteScore(bool confirm)
        {
            if (!confirm) return;
            StopTimer();
            _officialsService.ClearGameTimers(Fixture.Id);
            _officialsService.DeletePoints(Fixture.Id);
            _fixtureSettingStore.Delete(Settings);
            // After deletion, settings are fetched again so the screen has a fresh settings object
            // in place of the deleted one.
            Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);
            Fixture.CurrentPeriod = 1;

            OnPropertyChanged(nameof(HalfName));
            LoadPoints();
            CurrentTime = "0:00";
            CurrentMinute = 0;
            // A dispute refresh runs in the background so marks for the cleared score are updated.
            Task.Run(async () => { await RefreshFixtureDisputesAsync(); }, _cancellationTokenSource.Token);
        }

        private void LoadTimer()
        {
            // Nothing is restored for a game that never started or has already completed.
            if (!Fixture.TimerStartedOn.HasValue || Fixture.GameCompleted.HasValue) return;

            if (Fixture.TimerPausedOn.HasValue)
            {
                var duration = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
                var minutes = (int) duration.TotalMinutes;
                // The paused clock is capped at 120 minutes; for example, 130 minutes 15 seconds
                // shows "120:15".
                minutes = Math.Min(120, (int) minutes);

                CurrentTime = $"{minutes}:{duration.Seconds:00}";
                CurrentMinute = minutes;
            }
            else
            {
                // A started and unpaused game is resumed by running the start path of MainCommand,
                // since IsTimerRunning is still false here.
                MainCommand.Execute(null);
            }
        }

        private void StopTimer()
        {
            IsTimerRunning = false;
        }

        /// <summary>
        /// Returning false ends the repeating timer; returning true keeps it, even when no start
        /// time is known yet.
        /// </summary>
        private bool TimerTickedCallback()
        {
            if (!IsTimerRunning) return false;

            // Without a start time the display is left unchanged, but the timer keeps ticking.
            if (!Fixture.TimerStartedOn.HasValue) return true;

            var duration = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
            var minutes = (int) duration.TotalMinutes;

            CurrentTime = $"{minutes}:{duration.Seconds:00}";
            CurrentMinute = minutes;
            return true;
        }

        public async Task SyncScores()
        {
            if (await IsOfflineOrHasPoorConnectionAsync()) return;

            // Fixtures whose scorer lacks dispute-resolution permission are not synced.
            if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.DenyScoreDisputeResolution))
            {
                await Task.FromResult(0);
                return;
            }

            var result = await _officialsService.SyncGameResult(Fixture.Id, true);

            // The page is popped only when the sync reports an update and the current page is a
            // ScoreRugbyGamePage; errors while popping are swallowed.
            if (result == SyncGameResult.Updated && PageHelper.CurrentIsType<ScoreRugbyGamePage>())
            {
                try
                {
                    await NavigationService.PopAsync();
                }
                catch (Exception e)
                {
                }
            }
        }
    }
}
