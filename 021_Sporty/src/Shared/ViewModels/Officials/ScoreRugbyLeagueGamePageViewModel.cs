/*
 * Runs the scoring screen for one rugby league fixture. It loads the fixture and its stored points
 * through a unit of work, keeps a game clock and records points, and drives pause, half time,
 * delete and full-time submission through an officials service. The constructor loads the fixture
 * and builds the score summary with LoadPoints. In dispute mode it then pins the clock at full
 * game length; otherwise it restores the clock state through LoadTimer. Pages pushed from here
 * raise PointsChanged, and each handler rebuilds the summary. TimerChangedAsync is the central
 * switch: starting the clock registers a one-second device timer that keeps ticking until
 * IsTimerRunning turns false.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials
{
    public class ScoreRugbyLeagueGamePageViewModel : BaseScoreGamePageModel
    {
        /// <summary>
        /// Every store and service call uses this id, and Fixture is read from the store only once,
        /// in the constructor.
        /// </summary>
        private readonly int _fixtureId;
        private readonly OfficialsService _officialsService;
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Backs ResolvingDisputes, which changes both TimerText and CurrentPeriod, so its setter
        /// raises notifications for all three.
        /// </summary>
        private bool _resolvingDisputes;
        private string _awayOrgShortName;
        private int _currentMinute;
        private string _currentTime;
        private string _homeOrgShortName;
        private bool _isTimerRunning;
        private List<string> _players;
        private ICommand _timerCommand;
        private bool _isSubmittingScore;
        private string _submissionComment;
        private bool _showConfirmScoreSubmission;
        private ScoreSummary _scoreSummary;

        /// <summary>
        /// The fixture for fixtureId must exist in the local store, because its HomeTeamId is read
        /// straight after loading.
        /// </summary>
        public ScoreRugbyLeagueGamePageViewModel(int fixtureId,
            bool resolvingDisputes = false)
        {
            _fixtureId = fixtureId;
            ResolvingDisputes = resolvingDisputes;
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();

            Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);

            HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
            AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
            TimerCommand = new AsyncRelayCommand(async () => await TimerChangedAsync());

            // The summary is built before the clock logic runs, so ScoreSummary is never null when
            // AddPoint or the bindings reach it.
            LoadPoints();

            if (resolvingDisputes)
            {
                // In dispute mode the clock never runs, so points added now are stamped at the
                // final minute of the game.
                CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
            }
            else
            {
                // Blocks until the clock state is restored. The path LoadTimer can take into
                // TimerChangedAsync starts the clock without awaiting any dialog.
                LoadTimer().Wait();
            }
        }

        /// <summary>
        /// A new command is built on every get. It opens the lineup and subs page for the scorer's
        /// own side, passing the current minute and period, and reloads the points whenever that
        /// page saves a lineup.
        /// </summary>
        public ICommand MyTeamCommand =>
            new AsyncRelayCommand(async () =>
            {
                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<RugbyLeagueLineupSubsPageModel>(
                    pm =>
                        {
                            pm.FixtureId = _fixtureId;
                            pm.TeamId = Fixture.GetMySideTeamId();
                            pm.CurrentMinute = CurrentMinute;
                            pm.CurrentPeriod = CurrentPeriod;
                            pm.SubsLineupSaved += (_, _) => LoadPoints();
                        }
                    );

                await NavigationService.PushAsync(page);
                IsLoading = false;
            });

        public bool ResolvingDisputes
        {
            get => _resolvingDisputes;
            set
            {
                if (_resolvingDisputes == value)
                {
                    return;
                }

                _resolvingDisputes = value;
                OnPropertyChanged("TimerText");
                OnPropertyChanged("CurrentPeriod");
                OnPropertyChanged("ResolvingDisputes");
            }
        }

        /// <summary>
        /// The command parameter is expected to be a stored Point; only its Id is passed on to
        /// EditPointAsync.
        /// </summary>
        public ICommand EditPointCommand =>
            new AsyncRelayCommand<object>(async (point) =>
            {
                var fixturePoint = point as Point;
                await EditPointAsync(fixturePoint.Id);
            });

        /// <summary>
        /// Any TeamSide other than HomeTeam counts as away.
        /// </summary>
        public bool IsAwayActive => !IsHomeActive;

        public bool IsHomeActive => Fixture.TeamSide == TeamSide.HomeTeam;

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
                OnPropertyChanged("AwayOrgShortName");
            }
        }

        public int CurrentMinute
        {
            get => _currentMinute;
            set
            {
                if (_currentMinute == value)
                {
                    return;
                }

                _currentMinute = value;
                OnPropertyChanged("CurrentMinute");
            }
        }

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
                OnPropertyChanged("CurrentTime");
            }
        }

        public Fixture Fixture { get; }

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
                OnPropertyChanged("HomeOrgShortName");
            }
        }

        /// <summary>
        /// Setting this to false is what ends the device timer, because TimerTickedCallback returns
        /// false on its next tick.
        /// </summary>
        public bool IsTimerRunning
        {
            get => _isTimerRunning;
            set
            {
                if (_isTimerRunning == value)
                {
                    return;
                }

                _isTimerRunning = value;
                OnPropertyChanged("TimerText");
                OnPropertyChanged("IsTimerRunning");
            }
        }

        public List<string> Players
        {
            get => _players;

            set
            {
                if (Equals(_players, value))
                {
                    return;
                }

                _players = value;
                OnPropertyChanged("Players");
            }
        }

        public ICommand TimerCommand
        {
            get => _timerCommand;

            set
            {
                if (Equals(_timerCommand, value))
                {
                    return;
                }

                _timerCommand = value;
                OnPropertyChanged("TimerCommand");
            }
        }

        /// <summary>
        /// Shows "Start" only when the clock is stopped outside dispute mode. In dispute mode the
        /// button always opens the action sheet, so it reads "Stop / Pause".
        /// </summary>
        public string TimerText => (!IsTimerRunning && !ResolvingDisputes) ? "Start" : "Stop / Pause";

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
                OnPropertyChanged("IsSubmittingScore");
            }
        }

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
                OnPropertyChanged("SubmissionComment");
            }
        }

        /// <summary>
        /// Set to true by the Full Time choice; cleared by CloseScoreSubmissionCommand or at the
        /// end of SubmitScoreAsync.
        /// </summary>
        public bool ShowConfirmScoreSubmission
        {
            get => _showConfirmScoreSubmission;
            private set
            {
                if (_showConfirmScoreSubmission == value)
                {
                    return;
                }

                _showConfirmScoreSubmission = value;
                OnPropertyChanged("ShowConfirmScoreSubmission");
            }
        }

        /// <summary>
        /// In dispute mode points belong to the last period; for example, NumberOfPeriods 2 gives
        /// period 2 whatever Fixture.CurrentPeriod holds.
        /// </summary>
        public int CurrentPeriod => ResolvingDisputes ? Fixture.GamePeriodSettings.NumberOfPeriods : Fixture.CurrentPeriod;

        public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>(period =>
        {
            period.IsExpanded = !period.IsExpanded;
        });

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
                OnPropertyChanged("ScoreSummary");
            }
        }

        /// <summary>
        /// Also clears the IsLoading flag that the Full Time choice set before it showed the
        /// confirmation.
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
        /// Raised by AddPoint only after the point is saved and added to the summary.
        /// </summary>
        public event EventHandler PointsChanged;

        /// <summary>
        /// Opens a new point page pre-filled with the current minute and period. When that page
        /// reports changes, the whole summary is reloaded from the store.
        /// </summary>
        public async System.Threading.Tasks.Task GoToPointScreenAsync(int teamId, string scoreType)
        {
            var page = new PointPage(_fixtureId, teamId, CurrentMinute, scoreType, CurrentPeriod);
            page.PointsChanged += new EventHandler(PageOnPointsChanged);
            await NavigationService.PushAsync(page);
        }

        /// <summary>
        /// Does nothing when offline or on a poor connection. It loads the home team sheet, then
        /// the away one, in sequence.
        /// </summary>
        public async System.Threading.Tasks.Task LoadTeamSheetFromWeb()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false))
            {
                return;
            }

            await LoadTeamSheetFromWeb(TeamSide.HomeTeam);
            await LoadTeamSheetFromWeb(TeamSide.AwayTeam);
        }

        /// <summary>
        /// A failure for one side is swallowed here, so the caller still goes on to load the other
        /// side.
        /// </summary>
        private async System.Threading.Tasks.Task LoadTeamSheetFromWeb(TeamSide side)
        {
            try
            { 
                var teamId = side == TeamSide.HomeTeam ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                await _officialsService.BuildTeamSheetFromApi(_fixtureId, teamId, side);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the point page for an existing point. Its changes are picked up by the same reload
        /// handler that GoToPointScreenAsync uses.
        /// </summary>
        public async System.Threading.Tasks.Task EditPointAsync(int pointId)
        {
            var page = new PointPage(pointId);
            page.PointsChanged += new EventHandler(PageOnPointsChanged);
            await NavigationService.PushAsync(page);
        }

        private void PageOnPointsChanged(object sender, EventArgs eventArgs)
        {
            LoadPoints();
        }

        /// <summary>
        /// Builds a point from the game event matching the fixture's sport and the score type; its
        /// points value comes from that event. If no team sheet member matches the player text,
        /// MemberId is left null.
        /// </summary>
        public void AddPoint(int teamId, string scoreType, string playerNumberAndName)
        {
            var position = playerNumberAndName.PlayerPositionOnly();
            TeamSheetMemberDto member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, teamId, playerNumberAndName);
            StaticGameEvent gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
            if (gameEvent is null)
            {
                // The alert is not awaited; the method returns at once and nothing is saved.
                DialogService.AlertAsync("Error", $"Unable to locate event for {scoreType}", "OK");
                return;
            }

            TeamSide teamSide = Fixture.GetSideForTeamId(teamId);
            Point point = new Point 
            {
                FixtureId = _fixtureId,
                TeamId = teamId,
                Period = CurrentPeriod,
                ScoreType = gameEvent.Name,
                EventId = gameEvent.EventId,
                PointValue = gameEvent.Points,
                SystemTime = DateTime.Now,
                PlayerNumberName = playerNumberAndName,
                PlayerPosition = position,
                GameEventMinute = CurrentMinute,
                MemberId = member?.MemberId,
            };
            // The point is saved first, then appended to the in-memory summary instead of
            // reloading every point from the store.
            _officialsService.AddPoint(point);
            ScoreSummary.AddPoint(teamSide, point);
            PointsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// "N/A" is inserted at index 0 of the list now held by Players, so it appears as the first
        /// choice.
        /// </summary>
        public List<string> LoadPlayersForTeamSheet(int teamId)
        {
            Players = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, teamId, Fixture.GetSideForTeamId(teamId));
            Players.Insert(0, "N/A");
            return Players;
        }

        /// <summary>
        /// Rebuilds the summary from the stored points for both teams and replaces ScoreSummary, so
        /// bindings see a new object. Only the first period is expanded, and with no periods none
        /// is.
        /// </summary>
        public void LoadPoints()
        {
            var homeTeamPoints =
                new System.Collections.ObjectModel.ObservableCollection<Point>
                    (_unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId));
            var awayTeamPoints =
                new System.Collections.ObjectModel.ObservableCollection<Point>
                    (_unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId));

            ScoreSummary = new ScoreSummary(Fixture, homeTeamPoints, awayTeamPoints, CurrentPeriod, true);
            var firstPeriod = ScoreSummary.Periods.FirstOrDefault();
            if (firstPeriod is not null)
            {
                firstPeriod.IsExpanded = true;
            }
        }

        /// <summary>
        /// Handles three cases in order. A completed game outside dispute mode only gets an alert.
        /// A stopped clock is started. Otherwise the game-time action sheet is shown.
        /// </summary>
        public async System.Threading.Tasks.Task TimerChangedAsync()
        {
            if (Fixture.GameCompleted.HasValue && !ResolvingDisputes)
            {
                await DialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
                return;
            }
            else if (!IsTimerRunning && !ResolvingDisputes)
            {
                IsTimerRunning = true;
                // The service records the start or resume and returns the start timestamp that
                // TimerTickedCallback measures from.
                Fixture.TimerStartedOn = _officialsService.StartResumeGame(_fixtureId);

                // The device timer repeats every second while the callback returns true, and ends
                // once it returns false.
                Microsoft.Maui.Controls.Device.StartTimer(
                    TimeSpan.FromSeconds(1),
                    TimerTickedCallback
                );

                // Ticks once right away so the display updates without waiting a second.
                TimerTickedCallback();
                LoadPoints();
                // Collapses every period except the one now in play.
                ScoreSummary.CloseAllBut(Fixture.CurrentPeriod);
            }
            else
            {
                string result;
                if (ResolvingDisputes)
                {
                    result = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", new[] { "Full Time (submit score)" });
                }
                else
                {
                    var options = new List<string>();
                    options.Add("Pause Game");
                    // Half Time is only offered in period 1 of a game with more than one period.
                    // For a two-period game in period 2, only Pause Game and Full Time are listed.
                    if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1)
                        options.Add("Half Time");

                    options.Add("Full Time (submit score)");
                    result = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", options.ToArray());
                }

                switch (result)
                {
                // "Delete" is the sheet's destructive button; the confirmation dialog passes the
                // user's choice to DeleteScore.
                case "Delete":

                    Acr.UserDialogs.UserDialogs.Instance.Confirm(new Acr.UserDialogs.ConfirmConfig
                    {
                        CancelText = "Cancel",
                        Title = "Delete Score",
                        Message = "Are you sure, this can not be undone.",
                        OkText = "Delete",
                        OnAction = DeleteScore
                    });

                    break;
                case "Half Time":
                    // Item1 of the returned pair becomes the start time and Item2 the pause time.
                    // The period then advances, and the clock is ticked once before StopTimer,
                    // because the callback ignores ticks once the timer is stopped.
                    var dates = _officialsService.StopGameHalfTime(_fixtureId, Fixture.GamePeriodSettings.PeriodDuration);
                    Fixture.TimerPausedOn = dates.Item2;
                    Fixture.TimerStartedOn = dates.Item1;
                    Fixture.CurrentPeriod = _officialsService.NextPeriod(_fixtureId);
                    TimerTickedCallback();

                    StopTimer();

                    break;
                case "Pause Game":

                    // The clock stops first, then the pause time returned by the service is
                    // stored. LoadTimer later measures elapsed time from the start to that pause
                    // time.
                    StopTimer();
                    Fixture.TimerPausedOn = _officialsService.PauseGame(_fixtureId);

                    break;

                case "Full Time (submit score)":
                    // Nothing is submitted yet. The confirmation overlay is shown, and
                    // ConfirmScoreSubmissionCommand performs the submission; IsLoading stays true
                    // until the overlay is closed or submission ends.
                    IsLoading = true;

                    SubmissionComment = string.Empty;
                    ShowConfirmScoreSubmission = true;

                    break;
                }
            }
        }

        /// <summary>
        /// Submits the score, then forces a result sync. Server and authorisation errors alert and
        /// return, so no view score page is pushed. Any other exception is logged and alerted, and
        /// navigation still goes ahead.
        /// </summary>
        private async System.Threading.Tasks.Task SubmitScoreAsync()
        {
            try
            {
                try
                {
                    this.IsLoading = true;
                    this.IsSubmittingScore = true;
                    await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes, CancellationToken);
                    await _officialsService.SyncGameResultIfNeeded(Fixture.Id, CancellationToken, true);
                }
                catch (ApiException aex)
                {
                    await DialogService.AlertAsync("Error", aex.Message, "OK");
                    return;
                }
                catch (ApiUnauthorizedException auex)
                {
                    await DialogService.AlertAsync("Security Error", auex.Message, "OK");
                    return;
                }
                catch (Exception e)
                {
                    Logger.LogError(e, e.Message);
                    await DialogService.AlertAsync("Error", e.Message, "OK");
                }
            }
            finally
            {
                // Runs whether submission succeeded or failed. The view score page is pushed below
                // unless the server or authorisation refused it (those catch blocks return).
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
                IsLoading = false;
            }

            if (NavigationService.UnderCurrentIsType<ViewScorePage>())
            { 
                // Make sure any previous views score page is removed as we don't want to go back to an orphan score view page
                NavigationService.RemovePageUnderCurrent();
            }
            await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
        }

        /// <summary>
        /// A declined confirmation changes nothing. Otherwise the clock stops, stored timers and
        /// points are cleared, the period resets to 1, an empty summary is loaded and the display
        /// shows 0:00.
        /// </summary>
        private void DeleteScore(bool confirm)
        {
            if (!confirm)
            {
                return;
            }
            StopTimer();

            _officialsService.ClearGameTimers(_fixtureId);
            _officialsService.DeletePoints(_fixtureId);

            Fixture.CurrentPeriod = 1;

            LoadPoints();
            CurrentTime = "0:00";
            CurrentMinute = 0;
        }

        /// <summary>
        /// Leaves the clock at its defaults if it was never started or the game is completed. A
        /// paused game shows the time from start to pause, capped at 120 minutes: for a span of
        /// 45m30s it shows "45:30" and minute 45. A running game is resumed through
        /// TimerChangedAsync.
        /// </summary>
        private async System.Threading.Tasks.Task LoadTimer()
        {
            if (!Fixture.TimerStartedOn.HasValue || Fixture.GameCompleted != null)
            {
                return;
            }

            if (Fixture.TimerPausedOn.HasValue)
            {
                var span = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
                var minute = Math.Min(120, (int)span.TotalMinutes);
                CurrentTime = $"{minute}:{span.Seconds.ToString("00")}";
                CurrentMinute = minute;
            }
            else
            {
                await TimerChangedAsync();
            }
        }

        private void StopTimer()
        {
            IsTimerRunning = false;
        }

        /// <summary>
        /// Returning false ends the repeating device timer. While no start time is set it keeps
        /// ticking but shows nothing. The minute has no 120 cap here: 23m05s since the start shows
        /// "23:05" and minute 23.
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

            var difference = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
            var minute = (int)difference.TotalMinutes;
            CurrentTime = $"{minute}:{difference.Seconds.ToString("00")}";
            CurrentMinute = minute;

            return true;
        }

        /// <summary>
        /// Skips syncing when offline or for local games. After a successful sync it pops the
        /// scoring page if that page is on top, and errors from the pop are ignored.
        /// </summary>
        public async System.Threading.Tasks.Task SyncScores()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false))
            {
                return;
            }

            if (this.Fixture.ScorerPermissions.HasFlag(ScorerPermissions.LocalGame))
            {
                return;
            }

            var result = await _officialsService.SyncGameResult(_fixtureId, true, CancellationToken);
            if (result == SyncGameResult.Synced && PageHelper.CurrentIsType<ScoreRugbyGamePage>())
            {
                try
                { 
                    await NavigationService.PopAsync();
                }
                catch (Exception)
                { }
            }
        }
    }
}
