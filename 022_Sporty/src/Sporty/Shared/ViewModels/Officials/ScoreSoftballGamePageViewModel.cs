/*
 * Runs a softball scoring screen. It holds the fixture, that fixture's softball setting (innings,
 * top or bottom, balls, strikes, which side bats) and the scored points, and exposes the commands
 * the page binds to. Setup must run first: it loads the fixture, setting and points, then restores
 * or resumes the game clock. The pitch, inning and side commands change the setting, persist it
 * through SaveSettings, and add or remove points through OfficialsService. LoadPoints then
 * rebuilds Points and the out count from the store. Runs and outs raise PlayerScored instead of
 * writing a point here, and the timer command leads to pausing, deleting or submitting the score.
 */
using Autofac;
using GarmeRen.Abstractions;
using GarmeRen.EventsArgs;
using GarmeRen.Exceptions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GarmeRen.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials
{
    /// <summary>
    /// Every counter shown on screen is derived. Balls, strikes and innings live on Setting, and
    /// outs and scores come from Points. After any change, refresh the view by calling SaveSettings
    /// and LoadPoints.
    /// </summary>
    public class ScoreSoftballGamePageViewModel : BaseScoreGamePageModel
    {
        private readonly IConnectivityService _connectivityService;
        private readonly Dal.Stores.SettingsStore _settingsStore;
        private readonly IDialogService _dialogService;
        private readonly Dal.Stores.FixtureSoftballSettingStore _fixtureSoftballSettingStore;
        /// <summary>
        /// Used for the reads: fixture, points, game events and team sheet members. Writes go
        /// through _officialsService.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Created here, not injected. It carries every point write, the timer bookkeeping, syncing
        /// and score submission.
        /// </summary>
        private readonly OfficialsService _officialsService;

        #region Events

        /// <summary>
        /// Raised by AddPoint after the point is stored and Points has been rebuilt, so handlers
        /// already see the new totals.
        /// </summary>
        public event EventHandler<EventArgs<Point>> AddedPoint;
        /// <summary>
        /// Raised at the end of ChangeInning, after the new setting is saved and the points are
        /// reloaded.
        /// </summary>
        public event EventHandler InningsChanged;
        /// <summary>
        /// Raised for runs and outs. A third out carries a CallBackAsync that asks whether to
        /// change sides.
        /// </summary>
        public event EventHandler<ScoreEventArgs> PlayerScored;


        #endregion

        #region Constructor

        public ScoreSoftballGamePageViewModel(UnitOfWork unitOfWork, INavigationService navigationService,
            IDialogService dialogService,
            Dal.Stores.FixtureSoftballSettingStore fixtureSoftballSettingStore,
            IConnectivityService connectivityService,
            Dal.Stores.SettingsStore settingsStore)
        {
            _unitOfWork = unitOfWork;
            _navigationService = navigationService;
            _dialogService = dialogService;
            _fixtureSoftballSettingStore = fixtureSoftballSettingStore;
            _connectivityService = connectivityService;
            _settingsStore = settingsStore;
            _officialsService = new OfficialsService();

            // Ball, Strike and ChangeInning parse their parameter as an int, so bindings must pass
            // something like 1 or -1. A non-numeric value makes int.Parse throw inside the
            // command.
            TimerCommand = new AsyncCommand(async () => { await TimerChangedAsync(); });
            RunCommand = new AsyncCommand(async () => { await Run(); });
            BallCommand = new AsyncCommand<object>(async x => { await Ball(x); });
            StrikeCommand = new AsyncCommand<object>(async x => { await Strike(x); });
            OutCommand = new AsyncCommand(async () => { await OutAsync(); });

            ChangeSidesCommand = new AsyncCommand(async () => { await ChangeSides(); });
            ClearTotalsCommand = new AsyncCommand(async () => { await ClearTotals(); });
            ChangeInningCommand = new AsyncCommand<object>(async x => { await ChangeInning(x); });
            // The cast gives null for any parameter that is not a Point, and the private
            // EditPointAsync then returns without navigating.
            EditPointCommand = new AsyncCommand<object>(async point => { await EditPointAsync(point as Point); });

            // An empty InningsPoints lets AwayScore and HomeScore evaluate before Setup.
            // LoadPoints replaces it.
            Points = new InningsPoints(1);
        }

        public bool ShowConfirmScoreSubmission
        {
            get => _showConfirmScoreSubmission;
            set
            {
                if (_showConfirmScoreSubmission == value) return;
                _showConfirmScoreSubmission = value;
                OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
            }
        }

        /// <summary>
        /// Also clears IsLoading, which TimerChangedAsync set when it opened the confirmation.
        /// </summary>
        public ICommand CloseScoreSubmissionCommand => new Command(() =>
        {
            ShowConfirmScoreSubmission = false;
            IsLoading = false;
        });

        /// <summary>
        /// The getter builds a new command on each read. The submission itself lives in
        /// SubmitScoreAsync.
        /// </summary>
        public ICommand ConfirmScoreSubmissionCommand =>
            new AsyncCommand(async () => { await SubmitScoreAsync(); });

        #endregion

        /// <summary>
        /// Reads both Setting and Fixture, so it throws until Setup has assigned them. The Fixture
        /// and Setting setters raise its change notification.
        /// </summary>
        public int ActiveTeamId
        {
            get
            {
                if (Setting.IsHomeActive) return Fixture.HomeTeamId;

                return Fixture.AwayTeamId;
            }
        }

        public string AwayOrgShortName
        {
            get => _awayOrgShortName;
            set
            {
                if (string.Equals(_awayOrgShortName, value, StringComparison.Ordinal))
                    return;

                _awayOrgShortName = value;
                OnPropertyChanged(nameof(AwayOrgShortName));
            }
        }

        /// <summary>
        /// Only rows that have an away point are summed. For example, two away runs worth 1 each
        /// give 2. The value is re-announced only when Points is replaced.
        /// </summary>
        public int AwayScore =>
            Points.Where(x => x.AwayPoint != null).Sum(x => x.AwayPoint.PointValue);

        public ICommand BallCommand
        {
            get => _ballCommand;
            set
            {
                if (Equals(_ballCommand, value)) return;
                _ballCommand = value;
                OnPropertyChanged(nameof(BallCommand));
            }
        }
        public ICommand ChangeInningCommand
        {
            get => _changeInningCommand;
            set
            {
                if (Equals(_changeInningCommand, value)) return;
                _changeInningCommand = value;
                OnPropertyChanged(nameof(ChangeInningCommand));
            }
        }

        public ICommand ChangeSidesCommand
        {
            get => _changeSidesCommand;
            set
            {
                if (Equals(_changeSidesCommand, value)) return;
                _changeSidesCommand = value;
                OnPropertyChanged(nameof(ChangeSidesCommand));
            }
        }

        public ICommand ClearTotalsCommand
        {
            get => _clearTotalsCommand;
            set
            {
                if (Equals(_clearTotalsCommand, value)) return;
                _clearTotalsCommand = value;
                OnPropertyChanged(nameof(ClearTotalsCommand));
            }
        }

        /// <summary>
        /// Innings 3 Top gives "3: Bottom", and innings 3 Bottom gives "4: Top". This matches one
        /// step of ChangeInning(1), except that it does not stop at innings 24.
        /// </summary>
        public string NextInningsText
        {
            get
            {
                if (Setting.InningState == InningState.Bottom)
                    return $"{Setting.Innings + 1}: Top";

                return $"{Setting.Innings}: Bottom";
            }
        }

        /// <summary>
        /// Whole elapsed minutes, capped at 120 by the timer code. AddPoint stamps this value on
        /// each point.
        /// </summary>
        public double CurrentMinute
        {
            get => _minute;
            private set
            {
                if (_minute == value) return;
                _minute = value;
                OnPropertyChanged(nameof(CurrentMinute));
            }
        }

        public string CurrentTime
        {
            get => _currentTime;
            set
            {
                if (string.Equals(_currentTime, value, StringComparison.Ordinal))
                    return;

                _currentTime = value;
                OnPropertyChanged(nameof(CurrentTime));
            }
        }

        public ICommand EditPointCommand
        {
            get => _editPointCommand;
            set
            {
                if (Equals(_editPointCommand, value)) return;
                _editPointCommand = value;
                OnPropertyChanged(nameof(EditPointCommand));
            }
        }

        /// <summary>
        /// Also announces ActiveTeamId, because that getter picks between this fixture's team ids.
        /// </summary>
        public Fixture Fixture
        {
            get => _fixture;
            private set
            {
                if (Equals(_fixture, value)) return;
                _fixture = value;
                OnPropertyChanged("ActiveTeamId");
                OnPropertyChanged(nameof(Fixture));
            }
        }

        public int FixtureId
        {
            get => _fixtureId;
            private set
            {
                if (_fixtureId == value) return;
                _fixtureId = value;
                OnPropertyChanged(nameof(FixtureId));
            }
        }

        public string HomeOrgShortName
        {
            get => _homeOrgShortName;
            set
            {
                if (string.Equals(_homeOrgShortName, value, StringComparison.Ordinal))
                    return;

                _homeOrgShortName = value;
                OnPropertyChanged(nameof(HomeOrgShortName));
            }
        }

        public int HomeScore => Points.Where(x => x.HomePoint != null).Sum(x => x.HomePoint.PointValue);

        /// <summary>
        /// Setting this false is what ends the one-second clock: TimerTickedCallback returns false
        /// on its next tick. It also refreshes TimerText.
        /// </summary>
        public bool IsTimerRunning
        {
            get => _timerRunning;
            set
            {
                if (_timerRunning == value) return;
                _timerRunning = value;
                OnPropertyChanged(nameof(TimerText));
                OnPropertyChanged(nameof(IsTimerRunning));
            }
        }

        /// <summary>
        /// Out1 and Out2 feed the out indicators. The Outs setter raises both notifications.
        /// </summary>
        public bool Out1 => Outs >= 1;

        public bool Out2 => Outs >= 2;

        public ICommand OutCommand
        {
            get => _outCommand;
            set
            {
                if (Equals(_outCommand, value)) return;
                _outCommand = value;
                OnPropertyChanged(nameof(OutCommand));
            }
        }

        public List<string> Players
        {
            get => _players;
            set
            {
                if (Equals(_players, value)) return;
                _players = value;
                OnPropertyChanged(nameof(Players));
            }
        }

        /// <summary>
        /// The equality check is by reference. LoadPoints always assigns a new instance, so every
        /// reload re-announces both scores.
        /// </summary>
        public InningsPoints Points
        {
            get => _points;
            set
            {
                if (!Equals(_points, value))
                {
                    _points = value;
                    OnPropertyChanged(nameof(AwayScore));
                    OnPropertyChanged(nameof(HomeScore));
                    OnPropertyChanged(nameof(Points));
                }
            }
        }
        
        /// <summary>
        /// When true, the game counts as running for IsGameNotRunning and TimerText. Setup then
        /// pins the clock at minute 120 instead of starting it, the timer menu drops "Pause Game",
        /// and the flag is sent with the submitted score.
        /// </summary>
        public bool ResolvingDisputes
        {
            get => _resolvingDisputes;
            set
            {
                if (_resolvingDisputes == value) return;
                _resolvingDisputes = value;
                OnPropertyChanged(nameof(TimerText));
                OnPropertyChanged(nameof(ResolvingDisputes));
            }
        }

        public ICommand RunCommand
        {
            get => _runCommand;
            set
            {
                if (Equals(_runCommand, value)) return;
                _runCommand = value;
                OnPropertyChanged(nameof(RunCommand));
            }
        }

        /// <summary>
        /// Only replacing the whole object raises ActiveTeamId and NextInningsText. Changing its
        /// members in place, as the pitch and inning methods do, does not.
        /// </summary>
        public FixtureSoftballSetting Setting
        {
            get => _setting;
            set
            {
                if (Equals(_setting, value)) return;
                _setting = value;
                OnPropertyChanged("ActiveTeamId");
                OnPropertyChanged("NextInningsText");
                OnPropertyChanged(nameof(Setting));
            }
        }

        public ICommand StrikeCommand
        {
            get => _strikeCommand;
            set
            {
                if (Equals(_strikeCommand, value)) return;
                _strikeCommand = value;
                OnPropertyChanged(nameof(StrikeCommand));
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
        /// Opens the lineup and substitutions page for this user's side with the current innings
        /// and minute. A saved lineup reloads points, because substitution events are among the
        /// types LoadPoints shows.
        /// </summary>
        public ICommand MyTeamCommand => new AsyncCommand(async () =>
        {
            IsLoading = true;
            var page = PageFactory.ResolvePageForModel<SoftballLineupSubsPageModel>(pm =>
            {
                // FixtureId, Fixture and Setting are read here, so this command needs Setup to
                // have run.
                pm.FixtureId = FixtureId;
                pm.TeamId = Fixture.GetMySideTeamId();
                pm.CurrentInnings = Setting.Innings;
                pm.CurrentMinute = CurrentMinute;
                pm.SubsLineupSaved += (sender, args) =>
                {
                    LoadPoints();
                };
            });

            await NavigationService.PushAsync(page, false, true);
            IsLoading = false;
        });

        /// <summary>
        /// Shows "Start" only while neither the clock nor dispute resolution is active, mirroring
        /// the test in IsGameNotRunning.
        /// </summary>
        public string TimerText
        {
            get
            {
                if (!IsTimerRunning  && !ResolvingDisputes)
                    return "Start";

                return "Stop / Pause";
            }
        }

        /// <summary>
        /// Private and set only in LoadPoints, from the stored out points of the current innings
        /// and batting side.
        /// </summary>
        private int Outs
        {
            get => _outs;
            set
            {
                if (_outs == value) return;

                _outs = value;
                OnPropertyChanged(nameof(Out1));
                OnPropertyChanged(nameof(Out2));
                OnPropertyChanged(nameof(Outs));
            }
        }

        public void OnInningsChanged()
        {
            InningsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds and stores one point for a team. The player is looked up on the team sheet by
        /// position or name. If no member matches, the name and member id stay null while the given
        /// text is still stored. The event is looked up by sport and score type.
        /// </summary>
        public void AddPoint(int teamId, string scoreType, string playerNumberAndName, int innings)
        {
            var playerPosition = playerNumberAndName.PlayerPositionOnly();
            var teamSheetMemberDto =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(FixtureId, teamId,
                    playerNumberAndName);

            var gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

            // An unknown score type stores nothing. The alert is not awaited, so the method
            // returns at once.
            if (gameEvent == null)
            {
                _dialogService.AlertAsync("Error", "Unable to locate event for " + scoreType, "OK");
                return;
            }

            var point = new Point
            {
                FixtureId = FixtureId,
                TeamId = teamId,
                ScoreType = gameEvent.Name,
                EventId = gameEvent.EventId,
                PointValue = gameEvent.Points,
                SystemTime = DateTime.Now,
                PlayerName = teamSheetMemberDto?.Name,
                PlayerNumberName = playerNumberAndName,
                PlayerPosition = playerPosition,
                GameEventMinute = (int) CurrentMinute,
                MemberId = teamSheetMemberDto?.MemberId,
                Period = innings
            };

            _officialsService.AddPoint(point);

            // The reload comes before the event so that listeners see the updated Points and Outs.
            LoadPoints();

            OnAddedPoint(point);
        }

        /// <summary>
        /// Same navigation as the private Point overload, but keyed by id. Subscribing to
        /// PointsChanged makes edits made on that page reload the points here.
        /// </summary>
        public async Task EditPointAsync(int pointId)
        {
            var pointPage = new PointPage(pointId);
            pointPage.PointsChanged += PageOnPointsChanged;
            await _navigationService.PushAsync(pointPage);
        }

        /// <summary>
        /// Returns true after alerting when the clock is stopped and no dispute is being resolved.
        /// Run, Out, Ball, Strike and ChangeInning use this to abort.
        /// </summary>
        public async Task<bool> IsGameNotRunning()
        {
            if (!IsTimerRunning && !ResolvingDisputes)
            {
                await _dialogService.AlertAsync("Game not started", 
                    "Please start the timer before adding points", "OK");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists players or positions for the batting side and puts "N/A" first so that no player
        /// can be chosen. The insert changes Players in place and raises no notification. The
        /// returned list is the same instance.
        /// </summary>
        public List<string> LoadPlayersForActiveTeam()
        {
            Players = _officialsService.GetPlayersOrPositionsListForScoring(FixtureId, ActiveTeamId,
                Fixture.GetSideForTeamId(ActiveTeamId));

            Players.Insert(0, "N/A");

            return Players;
        }

        /// <summary>
        /// Only runs, outs and the listed substitution and designated-runner events are shown.
        /// Ball, Strike and TieBreaker points stay in the store but never reach Points.
        /// </summary>
        public void LoadPoints()
        {
            var visibleScoreTypes = new[] {
                GameEventType.SoftballRun.Value, 
                GameEventType.SoftballOut.Value,
                GameEventType.SoftballBattingSubstitutionOn.Value, GameEventType.SoftballBattingSubstitutionOff.Value,
                GameEventType.SoftballFieldingSubstitutionOn.Value,
                GameEventType.SoftballDesignatedRunnerOn.Value };
            
            var homePoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore
                .GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId)
                .Where(x => visibleScoreTypes.Contains(x.EventId)));
            
            var awayPoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore
                .GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId)
                .Where(x => visibleScoreTypes.Contains(x.EventId)));

            // Rebuilt for the current innings. Outs is then counted for that innings and the side
            // now batting, so a change of innings or side must be saved before this call.
            var points = new InningsPoints(Setting.Innings);
            points.AddRange(homePoints, awayPoints);
            Points = points;
            Outs = Points.OutsForInnings(Setting.Innings, Setting.IsHomeActive);
        }

        public async Task LoadTeamSheetFromWeb()
        {
            // Offline or on a poor connection, this does nothing. Otherwise the home and then the
            // away sheet are fetched one after the other.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            await LoadTeamSheetFromWeb(TeamSide.Home);
            await LoadTeamSheetFromWeb(TeamSide.Away);
        }

        public void SaveSettings()
        {
            _fixtureSoftballSettingStore.Update(Setting);
        }

        public TeamSheetSubmission TeamSheetSubmission
        {
            get => _teamSheetSubmission;
            set
            {
                if (Equals(_teamSheetSubmission, value)) return;
                _teamSheetSubmission = value;
                OnPropertyChanged(nameof(TeamSheetSubmission));
            }
        }

        /// <summary>
        /// The order matters. FixtureId is set first because later calls read it. Fixture is needed
        /// for the team sheet and names. Setting must be set before LoadPoints, which reads its
        /// innings and batting side.
        /// </summary>
        public void Setup(int fixtureId)
        {
            FixtureId = fixtureId;

            Fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            // The submission kept here is the one TimerChangedAsync checks before a full-time
            // submission.
            TeamSheetSubmission = Fixture.GetTeamSheetSubmission(Fixture.GetMySideTeamId());

            HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
            AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);

            Setting = _fixtureSoftballSettingStore.Get(fixtureId);

            LoadPoints();

            if (ResolvingDisputes)
            {
                // Dispute resolution shows the game at its 120-minute cap and never starts the
                // clock.
                CurrentMinute = 120;
                return;
            }
            
            // Blocks until LoadTimer finishes. A running game resumes through TimerChangedAsync,
            // with no dialog, because IsTimerRunning is still false.
            LoadTimer().Wait();
        }

        public async Task SyncScores()
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                return;

            // Leaves the scoring page only when the game comes back completed and this page is on
            // top. Any failure of the pop is swallowed.
            var result = await _officialsService.SyncGameResult(FixtureId, true);
            if (result == SyncGameResult.GameCompleted)
                if (PageHelper.CurrentIsType<ScoreSoftballGamePage>())
                    try
                    {
                        await _navigationService.PopAsync(true);
                    }
                    catch
                    {
                        // ignored
                    }
        }

        /// <summary>
        /// Three outcomes. A completed game, outside dispute resolution, only gets an alert. A
        /// stopped clock starts. A running clock, or dispute resolution, opens a menu to delete,
        /// pause or submit.
        /// </summary>
        public async Task TimerChangedAsync()
        {
            if (Fixture.GameCompleted.HasValue && !ResolvingDisputes)
            {
                await _dialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
                return;
            }

            if (!IsTimerRunning && !ResolvingDisputes)
            {
                IsTimerRunning = true;
                // The start time returned by the service is stored on Fixture, because each tick
                // measures elapsed time from it.
                Fixture.TimerStartedOn = _officialsService.StartResumeGame(FixtureId);
                Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
                // Called once directly so that the display updates at once instead of a second
                // later.
                TimerTickedCallback();
                return;
            }

            string response;
            if (ResolvingDisputes)
                response = await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete",
                    "Full Time (submit score)");
            else
                response = await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete",
                    "Pause Game", "Full Time (submit score)");

            switch (response)
            {
                case "Delete":
                    // The confirmation is not awaited. DeleteScore runs later from its callback
                    // with the user's choice.
                    Acr.UserDialogs.UserDialogs.Instance.Confirm(new Acr.UserDialogs.ConfirmConfig
                    {
                        CancelText = "Cancel",
                        Title = "Delete Score",
                        Message = "Are you sure, this can not be undone.",
                        OkText = "Delete",
                        OnAction = DeleteScore
                    } );
                    break;
                case "Pause Game":
                    StopTimer();
                    // The pause time is kept on Fixture so that LoadTimer can rebuild the frozen
                    // clock on the next Setup.
                    Fixture.TimerPausedOn = _officialsService.PauseGame(FixtureId);
                    break;
                case "Full Time (submit score)":
                {
                    // A score cannot be submitted before this side's team sheet is complete.
                    if (!TeamSheetSubmission.IsTeamSheetCompleted)
                    {
                        await _dialogService.AlertAsync("Sorry", "Unable to submit score until team sheet has been submitted", "OK");
                        // Team admins and non-honorary scorers are sent to the team sheet, and the
                        // scoring page under it is removed. Everyone else just leaves the scoring
                        // page.
                        if (Fixture.IsTeamAdmin || (Fixture.IsTeamScorer && Fixture.ScorerType != ScorerType.Honorary))
                        {
                            var teamSheetPage = new TeamSheetPage(Fixture.Id, Fixture.GetMySideTeamId(), true);
                            await _navigationService.PushAsync(teamSheetPage, false, true);
                            _navigationService.RemovePageUnderCurrent();
                        }
                        else
                        {
                            await _navigationService.PopAsync(true);
                        }
                        break;
                    }

                    // IsLoading stays true while the confirmation is shown.
                    // CloseScoreSubmissionCommand or the finally block in SubmitScoreAsync clears
                    // it.
                    IsLoading = true;
                    SubmissionComment = string.Empty;

                    ShowConfirmScoreSubmission = true;
                    break;
                }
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

        protected virtual void OnPlayerScored(ScoreEventArgs e)
        {
            PlayerScored?.Invoke(this, e);
        }

        /// <summary>
        /// Pitch count step, where the value is 1 or -1. From 3 balls, +1 gives 4, which is in
        /// range, so a Ball point is added and the walk prompt opens. From 1, -1 gives 0, so one
        /// Ball point is removed. From 0, -1 gives -1, which is out of range, so nothing is removed
        /// and the count is clamped back to 0.
        /// </summary>
        private async Task Ball(object value)
        {
            if (await IsGameNotRunning())
                return;

            var add = int.Parse(value.ToString());
            Setting.Balls += add;

            if (Setting.Balls >= 0 && Setting.Balls <= 4)
            {
                if (add == 1)
                    AddPoint(ActiveTeamId, "Ball", "#", Setting.Innings);
                else
                    await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
            }

            // At four balls, "Yes" clears both counts and all Ball and Strike points. "No" steps
            // back to 3 balls and removes the Ball point just added.
            if (Setting.Balls == 4)
            {
                var balls4 = await _dialogService.ConfirmAsync("Take a Walk", "4 balls, would you like to clear strikes and balls?", "Yes, Clear", "No");
                if (balls4)
                {
                    Setting.Balls = 0;
                    Setting.Strikes = 0;
                    SaveSettings();

                    await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
                    await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
                }
                else
                {
                    Setting.Balls = 3;
                    await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
                    SaveSettings();
                }

                return;
            }

            if (Setting.Balls == 0)
            {
                SaveSettings();
                return;
            }


            // Only a decrement from 0 gets here, so the count is clamped back up to 0.
            if (Setting.Balls < 0)
            {
                Setting.Balls = 0;
            }

            SaveSettings();
        }

        /// <summary>
        /// Moves one half-inning, where a negative value goes back and a positive value goes
        /// forward. For example, 2 Bottom +1 gives 3 Top, and 3 Top -1 gives 2 Bottom. Going back
        /// from 1 Top or forward from 24 Bottom returns with nothing changed.
        /// </summary>
        private async Task ChangeInning(object value)
        {
            if (await IsGameNotRunning())
                return;

            var newinnings = int.Parse(value.ToString());

            //down
            if (newinnings < 0)
            {
                if (Setting.InningState == InningState.Bottom)
                {
                    Setting.InningState = InningState.Top;
                }
                else
                {
                    if (Setting.Innings == 1) return;

                    Setting.Innings--;
                    Setting.InningState = InningState.Bottom;
                }
            }

            //up
            if (newinnings > 0)
            {
                if (Setting.InningState == InningState.Top)
                {
                    Setting.InningState = InningState.Bottom;
                }
                else
                {
                    if (Setting.Innings == 24) return;

                    Setting.Innings++;
                    Setting.InningState = InningState.Top;
                }
            }

            // Every real step starts a fresh count: both counters are reset and one stored Ball
            // and one Strike point are removed.
            Setting.Balls = 0;
            Setting.Strikes = 0;

            await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
            await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");

            // Each half-inning step hands batting to the other team. The flag is flipped before
            // saving so that LoadPoints counts outs for the new batting side.
            Setting.IsHomeActive = !Setting.IsHomeActive;
            SaveSettings();
            LoadPoints();

            OnInningsChanged();
        }

        /// <summary>
        /// With the clock stopped, this only swaps the batting side, with no change of innings and
        /// no pitch reset. With the clock running, it advances a half-inning, asking first unless
        /// the user chose to skip the prompt.
        /// </summary>
        private async Task ChangeSides()
        {
            if (!IsTimerRunning)
            {
                Setting.IsHomeActive = !Setting.IsHomeActive;
                SaveSettings();
                LoadPoints();
            }
            else
            {
                var settings = _settingsStore.Get();
                
                if (!settings.AlwaysIgnoreSoftballChangedSidePrompt)
                {
                    string current = $"{Setting.Innings}: {Setting.InningLanguage.TitleCase()}";
                    string response =
                        await _dialogService.ActionSheetAsync("Do you want to change innings from " + current + " to " + NextInningsText,
                            "Cancel",
                            null, "Change", "Don't show again");
                    
                    // Any response other than "Cancel" or "Don't show again" falls through and
                    // changes the innings.
                    if (response == "Cancel") return;
                    
                    if (response == "Don't show again")
                    {
                        // Choosing "Don't show again" stores the preference and returns without
                        // changing innings this time.
                        settings.AlwaysIgnoreSoftballChangedSidePrompt = true;
                        _settingsStore.Update(settings);
                        return;
                    }
                }

                // Passes a boxed int, which ChangeInning parses back through ToString.
                await ChangeInning(1);
            }
        }

        public bool IsSubmittingScore
        {
            get => _isSubmittingScore;
            set
            {

                if (_isSubmittingScore == value) return;
                _isSubmittingScore = value;
                OnPropertyChanged(nameof(IsSubmittingScore));
            }
        }
        
        /// <summary>
        /// Needs confirmation, then zeroes both counts and removes the stored Ball and Strike
        /// points. It does not check whether the game is running.
        /// </summary>
        private async Task ClearTotals()
        {
            var response = await _dialogService.ConfirmAsync("Clear Pitches", "Would you like to clear strikes and balls?", "Yes, clear", "No");

            if (!response) return;
            
            Setting.Balls = 0;
            Setting.Strikes = 0;
            SaveSettings();

            await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
            await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
        }

        /// <summary>
        /// The callback from the delete confirmation. Once confirmed, it stops the clock and wipes
        /// the timers and points through the service. It then resets to innings 1, Top, home
        /// batting, with no balls or strikes, and reloads, so Points becomes empty.
        /// </summary>
        private void DeleteScore(bool confirm)
        {
            if (!confirm) return;

            StopTimer();
            _officialsService.ClearGameTimers(FixtureId);
            _officialsService.DeletePoints(FixtureId);

            Setting.Innings = 1;
            Setting.Strikes = 0;
            Setting.Balls = 0;
            Setting.InningState = InningState.Top;
            Setting.IsHomeActive = true;

            SaveSettings();
            LoadPoints();

            // The display is reset by hand because the stopped clock no longer ticks.
            CurrentTime = "0:00";
            CurrentMinute = 0;
        }

        private async Task EditPointAsync(Point point)
        {
            if (point == null) return;
            var pointPage = new PointPage(point.Id);
            pointPage.PointsChanged += PageOnPointsChanged;
            await _navigationService.PushAsync(pointPage);
        }

        /// <summary>
        /// API and authorization errors are swallowed, so a failure for the home side does not stop
        /// the away fetch. Any other exception still propagates.
        /// </summary>
        private async Task LoadTeamSheetFromWeb(TeamSide side)
        {
            try
            {
                var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                await _officialsService.BuildTeamSheetFromApi(FixtureId, teamId, side);
            }
            catch (ApiException)
            {
            }
            catch (ApiUnauthorizedException)
            {
            }
        }

        /// <summary>
        /// Does nothing if the clock never started or the game is completed. A paused game shows
        /// the time between start and pause. For example, a start at 10:00:00 and a pause at
        /// 10:45:30 give "45:30" and minute 45. A running game resumes the clock.
        /// </summary>
        private async Task LoadTimer()
        {
            if (!Fixture.TimerStartedOn.HasValue || Fixture.GameCompleted.HasValue) return;

            if (Fixture.TimerPausedOn.HasValue)
            {
                var pausedTime = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
                var mins = Math.Min(120, (int)pausedTime.TotalMinutes);
                CurrentTime = $"{mins}:{pausedTime.Seconds:00}";
                CurrentMinute = mins;
            }
            else
            {
                await TimerChangedAsync();
            }
        }

        private void OnAddedPoint(Point point)
        {
            AddedPoint?.Invoke(this, new EventArgs<Point>(point));
        }

        /// <summary>
        /// Three outs already blocks another one. The second out raises a plain PlayerScored event.
        /// At two outs, the event carries a callback that asks whether to change sides.
        /// </summary>
        private async Task OutAsync()
        {
            if (await IsGameNotRunning())
                return;

            if (Outs >= 3)
            {
                await _dialogService.AlertAsync("3 Outs", "You already have 3 outs.", "OK");
                return;
            }

            if (Outs == 2)
            {
                var args = new ScoreEventArgs("Out", ActiveTeamId, Setting.Innings)
                {
                    CallBackAsync = async () =>
                    {
                        var response =
                            await _dialogService.ConfirmAsync("Change Sides",
                                 "3 players out, would you like to change sides (or cancel the last out)?", "Change",
                                "Cancel");

                        if (!response)
                        {
                            // Cancelling deletes the newest stored point of the batting team,
                            // meaning the highest Id of any event type, then reloads.
                            var pointToDelete = _unitOfWork.OfficialsStore
                                .GetTeamFixturePoints(Fixture.Id, ActiveTeamId)
                                .OrderByDescending(x => x.Id)
                                .FirstOrDefault();

                            if (pointToDelete != null)
                                _officialsService.DeletePoint(pointToDelete.Id);

                            LoadPoints();
                            return;
                        }

                        // Changing sides clears the counts, then advances one half-inning, which
                        // saves the setting and reloads the points.
                        Setting.Balls = 0;
                        Setting.Strikes = 0;
                        await ChangeInning(1);
                    }
                };

                OnPlayerScored(args);
            }
            else
            {
                OnPlayerScored(new ScoreEventArgs("Out", ActiveTeamId, Setting.Innings));
            }
        }

        private void PageOnPointsChanged(object sender, EventArgs eventArgs)
        {
            LoadPoints();
        }

        /// <summary>
        /// Records nothing itself: it raises PlayerScored for the batting team and current innings.
        /// </summary>
        private async Task Run()
        {
            if (await IsGameNotRunning())
                return;

            OnPlayerScored(new ScoreEventArgs("Run", ActiveTeamId, Setting.Innings));
        }

        private void StopTimer()
        {
            IsTimerRunning = false;
        }

        /// <summary>
        /// Same shape as Ball, with a limit of 3. From 2 strikes, +1 gives 3, so a Strike point is
        /// added and the prompt opens. "Yes" raises an out and clears both counts and all Ball and
        /// Strike points. "No" steps back to 2 and removes the Strike point just added.
        /// </summary>
        private async Task Strike(object value)
        {
            if (await IsGameNotRunning())
                return;

            var add = int.Parse(value.ToString());
            Setting.Strikes += add;

            if (Setting.Strikes >= 0 && Setting.Strikes <= 3)
            {
                if (add == 1)
                    AddPoint(ActiveTeamId, "Strike", "#", Setting.Innings);
                else
                    await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");
            }

            if (Setting.Strikes == 3)
            {
                var strikes3 = await _dialogService.ConfirmAsync("3 strikes", "Would you like to add an out?", "Yes, Out",
                    "No");
                if (strikes3)
                {
                    // OutAsync only raises PlayerScored or shows an alert. The counts are cleared
                    // after it returns, whatever the handler does.
                    await OutAsync();
                    Setting.Balls = 0;
                    Setting.Strikes = 0;

                    await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
                    await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
                }
                else
                {
                    Setting.Strikes = 2;
                    await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");
                }

                SaveSettings();

                return;
            }

            if (Setting.Strikes == 0)
            {
                SaveSettings();
                return;
            }


            // Only a decrement from 0 gets here, so the count is clamped back up to 0.
            if (Setting.Strikes < 0)
            {
                Setting.Strikes = 0;
            }

            SaveSettings();
        }

        public bool IsTieBreaker
        {
            get => _isTieBreaker;
            set
            {
                if (_isTieBreaker == value) return;
                _isTieBreaker = value;
                OnPropertyChanged(nameof(IsTieBreaker));
            }
        }

        /// <summary>
        /// Submits the final score, then stores the fixture from the server and shows the read-only
        /// score page. A cancelled task is treated as a lost connection and leaves the scoring
        /// page. Every other error is only alerted. The finally block always clears the loading and
        /// confirmation flags.
        /// </summary>
        private async Task SubmitScoreAsync()
        {
            try
            {
                IsSubmittingScore = true;

                // A tiebreaker adds a TieBreaker point for each team that lacks one. If the event
                // is unknown, AddPoint is called anyway and shows its error alert.
                if (IsTieBreaker)
                {
                    var tieBreakerEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, "TieBreaker");
                    if (tieBreakerEvent == null || !_unitOfWork.OfficialsStore
                            .GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId)
                            .Any(x => x.EventId == tieBreakerEvent.EventId))
                        AddPoint(Fixture.HomeTeamId, "TieBreaker", "#", Setting.Innings);
                    if (tieBreakerEvent == null || !_unitOfWork.OfficialsStore
                            .GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId)
                            .Any(x => x.EventId == tieBreakerEvent.EventId))
                        AddPoint(Fixture.AwayTeamId, "TieBreaker", "#", Setting.Innings);

                    // "" becomes "Tiebreaker". "Late start" becomes "Late start. Tiebreaker.", and
                    // "Late start." gives the same result without a doubled period.
                    if (SubmissionComment.IsNullOrWhiteSpace())
                        SubmissionComment = "Tiebreaker";
                    else
                        SubmissionComment += (SubmissionComment.EndsWith(".") ? "" : ".") + " Tiebreaker.";
                }
                
                await _officialsService.SubmitGameScoreAsync(FixtureId, SubmissionComment, ResolvingDisputes);
                
                await _officialsService.StoreRemoteFixture(FixtureId, true);

                var page = new PageFactory().GetViewScorePage(Fixture, showDoneButton: true);
                await _navigationService.PushAsync(page);
            }
            catch (ApiException ex)
            {
                await _dialogService.AlertAsync("Error", ex.Message, "OK");
            }
            catch (ApiUnauthorizedException ex)
            {
                await _dialogService.AlertAsync("Security Error", ex.Message, 
                    "OK");
            }
            catch (TaskCanceledException)
            {
                await _dialogService.AlertAsync("App disconnected",
                    "Your score could not be submitted at this time, it will automatically be submitted later", "OK");

                if (_navigationService.CurrentPageIsType<ScoreSoftballGamePage>())
                    await _navigationService.PopAsync(true);
            }
            catch (Exception ex)
            {
                await _dialogService.AlertAsync("Error", ex.Message, "OK");
            }
            finally
            {
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }
        }

        /// <summary>
        /// Returning false ends the Device timer. With no start time yet, it keeps ticking. Elapsed
        /// time is measured from UtcNow. For example, 65 min 7 s shows "65:07" and minute 65, and
        /// 130 min 5 s shows "120:05" because only the minutes are capped.
        /// </summary>
        private bool TimerTickedCallback()
        {
            if (!IsTimerRunning) return false;
            if (!Fixture.TimerStartedOn.HasValue) return true;

            var diff = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
            var mins = Math.Min(120, (int)diff.TotalMinutes);
            CurrentTime = $"{mins}:{diff.Seconds:00}";
            CurrentMinute = mins;

            return true;
        }

        #region Fields

        private bool _showConfirmScoreSubmission;
        private bool _isTieBreaker;
        private string _awayOrgShortName;
        private ICommand _ballCommand;
        private ICommand _changeInningCommand;
        private ICommand _changeSidesCommand;
        private ICommand _clearTotalsCommand;
        private double _minute;
        private string _currentTime;
        private ICommand _editPointCommand;
        private Fixture _fixture;
        private int _fixtureId;
        private string _homeOrgShortName;
        private ICommand _outCommand;
        /// <summary>
        /// A cache of the out count for the current half-inning, refreshed only by LoadPoints.
        /// </summary>
        private int _outs;
        private List<string> _players;
        private InningsPoints _points;
        private ICommand _runCommand;
        /// <summary>
        /// The per-fixture softball state, persisted through _fixtureSoftballSettingStore by
        /// SaveSettings.
        /// </summary>
        private FixtureSoftballSetting _setting;
        private ICommand _strikeCommand;
        private ICommand _timerCommand;
        private bool _isSubmittingScore;
        private bool _timerRunning;
        private bool _resolvingDisputes;
        private TeamSheetSubmission _teamSheetSubmission;
        private string _submissionComment;

        #endregion
    }
}
