/*
 * Drives the official's scoring screen for one rugby league fixture: it loads the fixture from
 * local storage, runs a match clock, records scoring events and submits the final score. Points
 * reach storage through OfficialsService, either from AddPoint or from the point and lineup pages,
 * and LoadPoints rebuilds ScoreSummary from the store whenever one of those pages reports a
 * change. The clock is derived from Fixture.TimerStartedOn and TimerPausedOn, which the service
 * returns on start, pause and half time, while a one-second Device timer refreshes the display as
 * long as IsTimerRunning is true. In dispute-resolution mode the clock is skipped, the last period
 * and full game length are used, and the timer button offers only delete or submit.
 */
namespace Sporty.Shared.ViewModels.Officials
{
    using GarmeRen.Extensions;
    using GarmeRen.Officials;
    using Dal;
    using Dal.PersistenceModels.Officials;
    using Dto;
    using Factories;
    using Helpers;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using GarmeRen.Exceptions;
    using Pages.Officials;
    using Services;
    using Acr.UserDialogs;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;

    public class ScoreRugbyLeagueGamePageViewModel : BaseScoreGamePageModel
    {
        /// <summary>
        /// Used for page and service calls, while Fixture.Id is used for store reads and
        /// submission; both come from the same constructor argument.
        /// </summary>
        private readonly int _fixtureId;
        private readonly OfficialsService _officialsService;
        /// <summary>
        /// Read side of local storage: the fixture, its points, game events and team sheet members
        /// are all looked up through this.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Backs ResolvingDisputes, which changes TimerText, CurrentPeriod, the timer action sheet
        /// and whether the clock runs at all.
        /// </summary>
        private bool _resolvingDisputes;
        private string _awayOrgShortName;
        private int _currentMinute;
        private string _currentTime;
        private string _homeOrgShortName;
        private bool _isTimerRunning;
        private List<string> _players;
        private System.Windows.Input.ICommand _timerCommand;
        private bool _isSubmittingScore;
        private string _submissionComment;
        private ScoreSummary _scoreSummary;
        private bool _showConfirmScoreSubmission;

        public ScoreRugbyLeagueGamePageViewModel(int fixtureId, bool resolvingDisputes = false)
        {
            _fixtureId = fixtureId;
            ResolvingDisputes = resolvingDisputes;
            // ResolvingDisputes is set before LoadPoints runs, because LoadPoints passes
            // CurrentPeriod to the summary and CurrentPeriod depends on the mode.
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();
            Fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
            AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
            TimerCommand = new AsyncCommand(async () => { await TimerChangedAsync(); });

            LoadPoints();

            // In dispute mode the clock is never started, so nothing else would set CurrentMinute;
            // it is pinned to the full game length instead.
            if (resolvingDisputes)
            {
                //set so calculations occur that require this property
                CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
            }
            else
            {
                // Outside dispute mode the saved clock state is restored before the constructor
                // returns, either as a frozen paused time or by resuming a running clock.
                LoadTimer().Wait();
            }
        }

        /// <summary>
        /// A new command is built on every read, so each binding gets its own instance. The lineup
        /// page receives the current minute and period so substitutions are stamped with the match
        /// time, and saving there reloads the points shown here.
        /// </summary>
        public System.Windows.Input.ICommand MyTeamCommand =>
            new AsyncCommand(async () =>
            {
                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<RugbyLeagueLineupSubsPageModel>(pm =>
                {
                    pm.FixtureId = _fixtureId;
                    pm.TeamId = Fixture.GetMySideTeamId();
                    pm.CurrentMinute = CurrentMinute;
                    pm.CurrentPeriod = CurrentPeriod;
                    pm.SubsLineupSaved += (sender, args) => LoadPoints();
                });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            });

        /// <summary>
        /// Raises change notifications for TimerText and CurrentPeriod as well, since both are
        /// computed from this flag.
        /// </summary>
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
                OnPropertyChanged(nameof(TimerText));
                OnPropertyChanged(nameof(CurrentPeriod));
                OnPropertyChanged(nameof(ResolvingDisputes));
            }
        }

        /// <summary>
        /// The command parameter has to be a Point: the as-cast gives null for anything else and Id
        /// is then read from it.
        /// </summary>
        public System.Windows.Input.ICommand EditPointCommand => new AsyncCommand<object>(async point =>
        {
            var thePoint = point as Point;
            await EditPointAsync(thePoint.Id);
        });

        /// <summary>
        /// Any side other than Home counts as away, because this is simply the negation of
        /// IsHomeActive.
        /// </summary>
        public bool IsAwayActive => !IsHomeActive;

        public bool IsHomeActive => Fixture.TeamSide == TeamSide.Home;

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
                OnPropertyChanged(nameof(AwayOrgShortName));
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
                OnPropertyChanged(nameof(CurrentMinute));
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
                OnPropertyChanged(nameof(CurrentTime));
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
                OnPropertyChanged(nameof(HomeOrgShortName));
            }
        }

        /// <summary>
        /// Also raises TimerText, whose label depends on this flag. Setting it to false is all
        /// StopTimer does; the Device timer ends itself on its next tick when the callback sees
        /// false.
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
                OnPropertyChanged(nameof(TimerText));
                OnPropertyChanged(nameof(IsTimerRunning));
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
                OnPropertyChanged(nameof(Players));
            }
        }

        public System.Windows.Input.ICommand TimerCommand
        {
            get => _timerCommand;
            set
            {
                if (Equals(_timerCommand, value))
                {
                    return;
                }

                _timerCommand = value;
                OnPropertyChanged(nameof(TimerCommand));
            }
        }

        /// <summary>
        /// In dispute mode the label always reads "Stop / Pause", so a tap leads to the action
        /// sheet rather than starting the clock.
        /// </summary>
        public string TimerText => IsTimerRunning || ResolvingDisputes ? "Stop / Pause" : "Start";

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
                OnPropertyChanged(nameof(IsSubmittingScore));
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
                OnPropertyChanged(nameof(SubmissionComment));
            }
        }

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
                OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
            }
        }

        public event EventHandler PointsChanged;

        /// <summary>
        /// During dispute resolution points are attributed to the last configured period rather
        /// than to the fixture's stored current period.
        /// </summary>
        public int CurrentPeriod => ResolvingDisputes ? Fixture.GamePeriodSettings.NumberOfPeriods : Fixture.CurrentPeriod;

        /// <summary>
        /// A new Command is returned on every read, and ScoreSummary's setter raises a change for
        /// this property so bindings pick up a command tied to the new summary. Tapping an expanded
        /// period collapses it; otherwise Close is called on the summary before the tapped period
        /// is expanded.
        /// </summary>
        public System.Windows.Input.ICommand ShowHidePeriodCommand
        {
            get
            {
                return new Command<ScoringPeriod>(period =>
                {
                    if (period.IsExpanded)
                    {
                        period.IsExpanded = false;

                        return;
                    }

                    ScoreSummary.Close();
                    period.IsExpanded = true;
                });
            }
        }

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
                OnPropertyChanged(nameof(ShowHidePeriodCommand));
                OnPropertyChanged(nameof(ScoreSummary));
            }
        }

        /// <summary>
        /// Dismisses the confirmation overlay and clears the loading flag that the "Full Time"
        /// choice set when it opened the overlay.
        /// </summary>
        public System.Windows.Input.ICommand CloseScoreSubmissionCommand =>
            new Command(() =>
            {
                ShowConfirmScoreSubmission = false;
                IsLoading = false;
            });

        public System.Windows.Input.ICommand ConfirmScoreSubmissionCommand =>
            new AsyncCommand(async () => { await SubmitScoreAsync(); });

        /// <summary>
        /// Opens the point page with the current clock minute and period already filled in; its
        /// PointsChanged event triggers a full reload through LoadPoints.
        /// </summary>
        public async Task GoToPointScreenAsync(int teamId, string scoreType)
        {
            var page = new PointPage(_fixtureId, teamId, CurrentMinute, scoreType, CurrentPeriod);
            page.PointsChanged += PageOnPointsChanged;
            await NavigationService.PushAsync(page);
        }

        /// <summary>
        /// Does nothing when offline or on a poor connection. Home is fetched before away, and
        /// since the overload catches its own exceptions, a failure for the home side does not stop
        /// the away side.
        /// </summary>
        public async Task LoadTeamSheetFromWeb()
        {
            var offlineOrSlowConnection = await IsOfflineOrHasPoorConnectionAsync(false);

            if (offlineOrSlowConnection)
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
                // Any side that is not Home resolves to the away team.
                var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                await _officialsService.BuildTeamSheetFromApi(_fixtureId, teamId, side);
            }
            catch (System.Exception exception)
            {
                Debug.WriteLine(exception);
            }
        }

        /// <summary>
        /// Reuses the same page type as adding a point, opened by point id for editing, with the
        /// same reload on change.
        /// </summary>
        public async Task EditPointAsync(int pointId)
        {
            var page = new PointPage(pointId);
            page.PointsChanged += PageOnPointsChanged;
            await NavigationService.PushAsync(page);
        }

        private void PageOnPointsChanged(object sender, EventArgs eventArgs)
        {
            LoadPoints();
        }

        /// <summary>
        /// Builds a point from the current period and clock minute and saves it through the
        /// service. ScoreSummary is updated in place instead of reloaded from the store, and then
        /// PointsChanged is raised. If the score type has no matching game event for the fixture's
        /// sport, an alert is shown and nothing is stored.
        /// </summary>
        public void AddPoint(int teamId, string scoreType, string playerNumberAndName)
        {
            var playerPosition = playerNumberAndName.PlayerPositionOnly();

            // The lookup may find no member, for example for the "N/A" entry, in which case
            // MemberId is stored as null.
            var member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, teamId, playerNumberAndName);

            var score = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

            if (score == null)
            {
                // The alert is not awaited, so the method returns at once while the dialog is
                // still open.
                DialogService.AlertAsync("Error", $"Unable to locate event for {scoreType}", "OK");
                return;
            }

            var side = Fixture.GetSideForTeamId(teamId);

            var point = new Point
            {
                FixtureId = _fixtureId,
                TeamId = teamId,
                Period = CurrentPeriod,
                ScoreType = score.Name,
                EventId = score.EventId,
                PointValue = score.Points,
                SystemTime = System.DateTime.Now,
                PlayerNumberName = playerNumberAndName,
                PlayerPosition = playerPosition,
                GameEventMinute = CurrentMinute,
                MemberId = member?.MemberId
            };

            _officialsService.AddPoint(point);
            ScoreSummary.AddPoint(side, point);
            PointsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Players is replaced with the service's list for the team's side, and "N/A" is inserted
        /// at index 0 of that same list, so the returned list and Players are one instance.
        /// </summary>
        public List<string> LoadPlayersForTeamSheet(int teamId)
        {
            Players = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, teamId, Fixture.GetSideForTeamId(teamId));
            Players.Insert(0, "N/A");
            return Players;
        }

        /// <summary>
        /// Discards the current summary and builds a new one from stored points for both teams,
        /// using the current period. Only the first period is expanded, so any other period the
        /// user had opened is collapsed after every reload.
        /// </summary>
        public void LoadPoints()
        {
            var homePoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId));
            var awayPoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId));
            
            ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, CurrentPeriod, true, ScoreOrder.Standard);
            var period = ScoreSummary.Periods.FirstOrDefault();

            if(period != null)
            {
                period.IsExpanded = true;
            }
        }

        /// <summary>
        /// A completed game cannot be restarted unless disputes are being resolved. When the clock
        /// is stopped outside dispute mode, a tap starts or resumes it; otherwise an action sheet
        /// offers delete, pause, half time or full time.
        /// </summary>
        public async Task TimerChangedAsync()
        {
            if (Fixture.GameCompleted != null && !ResolvingDisputes)
            {
                await DialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
                return;
            }

            if (!IsTimerRunning && !ResolvingDisputes)
            {
                // The flag must be true before the Device timer starts, because the tick callback
                // returns false, ending the timer, whenever the flag is false.
                IsTimerRunning = true;
                Fixture.TimerStartedOn = _officialsService.StartResumeGame(_fixtureId);
                Device.StartTimer(System.TimeSpan.FromSeconds(1), TimerTickedCallback);
                // Called once directly so the display updates at once instead of one second later.
                TimerTickedCallback();
                LoadPoints();
            }
            else
            {
                string decision;

                if (ResolvingDisputes)
                {
                    decision = await DialogService.ActionSheetAsync("Game Time", "Cancel",
                        "Delete", "Full Time (submit score)");
                }
                else
                {
                    var options = new List<string> {"Pause Game"};

                    // Half time is offered only in the first period of a game that has more than
                    // one period.
                    if (Fixture.CurrentPeriod is 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1)
                    {
                        options.Add("Half Time");
                    }

                    options.Add("Full Time (submit score)");

                    decision = await DialogService.ActionSheetAsync("Game Time", "Cancel",
                        "Delete", options.ToArray());
                }

                switch (decision)
                {
                    case "Delete":
                        // Deletion goes through a second confirmation, and DeleteScore receives
                        // the user's answer as its bool argument.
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
                        // The service returns new pause and start times for the break, and the
                        // fixture moves on to the next period.
                        var dates = _officialsService.StopGameHalfTime(_fixtureId, Fixture.GamePeriodSettings.PeriodDuration);
                        Fixture.TimerPausedOn = dates.TimePaused;
                        Fixture.TimerStartedOn = dates.TimeStarted;
                        Fixture.CurrentPeriod = _officialsService.NextPeriod(_fixtureId);
                        // Ticks once while IsTimerRunning is still true so the display shows the
                        // new start time; with StopTimer first, the callback would return early
                        // without updating.
                        TimerTickedCallback();
                        StopTimer();
                        break;
                    case "Pause Game":
                        StopTimer();
                        // The local flag is cleared first, and the pause time the service returns
                        // is kept so LoadTimer can show the frozen time later.
                        Fixture.TimerPausedOn = _officialsService.PauseGame(_fixtureId);
                        break;
                    case "Full Time (submit score)":
                        // Submitting does not happen here: the confirmation overlay opens with an
                        // empty comment, and ConfirmScoreSubmissionCommand then calls
                        // SubmitScoreAsync.
                        IsLoading = true;
                        SubmissionComment = string.Empty;
                        ShowConfirmScoreSubmission = true;
                        break;
                }
            }
        }

        private async Task SubmitScoreAsync()
        {
            try
            {
                IsLoading = true;
                IsSubmittingScore = true;
                // The score is sent with the official's comment and the dispute flag, and the
                // fixture is then stored again from the remote copy.
                await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes);
                await _officialsService.StoreRemoteFixture(Fixture.Id, true);
            }
            catch (ApiException error)
            {
                await DialogService.AlertAsync("Error", error.Message, "OK");
                return;
            }
            catch (ApiUnauthorizedException error)
            {
                await DialogService.AlertAsync("Security Error", error.Message, "OK");
                return;
            }
            catch (System.Exception error)
            {
                // Any other failure (e.g. the connection dropped) leaves the result stored for a
                // later sync, so the score view still opens.
                await DialogService.AlertAsync("Error", error.Message, "OK");
            }
            finally
            {
                // These run on every path, including the early returns, so the overlay and loading
                // state are always cleared.
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }

            // An existing score view directly under this page is removed first, so the new one
            // does not sit on top of an older copy.
            if (NavigationService.UnderCurrentIsType<ViewScorePage>())
            {
                NavigationService.RemovePageUnderCurrent();
            }

            // Not reached after a server or authorisation error: those catch blocks return.
            var page = new PageFactory().GetViewScorePage(Fixture, true);
            await NavigationService.PushAsync(page);
        }

        /// <summary>
        /// Runs as the confirm dialog's callback, and only a confirmed choice goes on. The clock is
        /// stopped, the stored timers and points are cleared, the period goes back to 1, and the
        /// display is reset to zero after the reload.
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
        /// Does nothing if the clock was never started or the game is completed. A paused clock
        /// shows the elapsed time between start and pause: started 10:00:00 and paused 10:42:07
        /// gives "42:07" and minute 42. The minutes are capped at 120 but the seconds are not, so a
        /// gap of 130:15 shows "120:15". A clock that is still running is resumed through
        /// TimerChangedAsync.
        /// </summary>
        private async Task LoadTimer()
        {
            if (Fixture.TimerStartedOn == null || Fixture.GameCompleted != null)
            {
                return;
            }

            if (Fixture.TimerPausedOn != null)
            {
                var difference = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
                var minutes = Math.Min(120, (int) difference.TotalMinutes);
                CurrentTime = $"{minutes}:{difference.Seconds.ToString("00")}";
                CurrentMinute = minutes;

                return;
            }

            // IsTimerRunning is false and dispute mode is off here, so this takes the start path,
            // which calls StartResumeGame and takes the new start time from it.
            await TimerChangedAsync();
        }

        private void StopTimer()
        {
            IsTimerRunning = false;
        }

        /// <summary>
        /// Device.StartTimer keeps calling this while it returns true. It returns false once
        /// IsTimerRunning is cleared, which ends the repeating timer. If there is no start time it
        /// keeps ticking without changing the display.
        /// </summary>
        private bool TimerTickedCallback()
        {
            if (!IsTimerRunning)
            {
                return false;
            }

            if (Fixture.TimerStartedOn == null)
            {
                return true;
            }

            // Elapsed time is measured from the stored start time against UTC now with no cap: 5
            // minutes 3 seconds gives "5:03" and minute 5.
            var difference = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
            var minutes = (int) difference.TotalMinutes;
            CurrentTime = $"{minutes}:{difference.Seconds.ToString("00")}";
            CurrentMinute = minutes;

            return true;
        }

        /// <summary>
        /// Skipped when offline, on a poor connection, or when the scorer may only manage team
        /// sheets. If the sync reports that the result was updated from the web while the rugby
        /// scoring page is current, that page is popped, and any error from the pop is only written
        /// to the debug output.
        /// </summary>
        public async Task SyncScores()
        {
            var offlineOrSlowConnection = await IsOfflineOrHasPoorConnectionAsync(false);

            if (offlineOrSlowConnection)
            {
                return;
            }

            if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.CanOnlyManageTeamSheets))
            {
                await Task.FromResult(0);
                return;
            }

            var result = await _officialsService.SyncGameResult(_fixtureId, true);

            if (result == SyncGameResult.UpdatedFromWeb && PageHelper.CurrentIsType<ScoreRugbyGamePage>())
            {
                try
                {
                    await NavigationService.PopAsync(true);
                }
                catch (Exception exception)
                {
                    Debug.WriteLine(exception.ToString());
                }
            }
        }
    }
}
