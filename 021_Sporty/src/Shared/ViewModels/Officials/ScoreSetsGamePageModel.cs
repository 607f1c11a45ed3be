/*
 * Drives a live scoring screen for a game played in sets. It runs a per-second clock from the
 * fixture's start and pause times, records home and away points through the officials service, and
 * rebuilds a per-period score summary from the unit of work's stores. OnAppearing calls SetupGame,
 * starts the timer, syncs scores and, on the first appearance only, pulls both team sheets. The
 * start/pause button goes through MenuAsync, which starts or resumes the clock or offers pause,
 * end set, delete and end game; ending the game opens a confirmation that leads to
 * SubmitScoreAsync and the result page. Fixture is shared mutable state whose timer fields are
 * changed in place, so properties derived from it are notified by hand after each change.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using Timer = System.Timers.Timer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Sporty.Application.Interfaces;
using GarmeRen;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Maui.Pages.Ads;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials
{
    public class ScoreSetsGamePageModel : BaseScoreGamePageModel
    {
        #region Fields

        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly OfficialsService _officialsService;
        private readonly IDeviceHelpers _deviceHelpers;
        private readonly ILogger<ScoreSetsGamePageModel> _logger;
        /// <summary>
        /// Raises Elapsed every 1000 ms while the page is shown. OnAppearing starts it and
        /// OnDisappearing stops it, and each tick updates the clock text only when the game is
        /// running.
        /// </summary>
        private readonly Timer _timer;
        private readonly IUnitOfWork _unitOfWork;
        private int _activeTeamId;
        private int _currentMinute;
        private string? _currentTime;
        private Fixture _fixture;
        private bool _isSubmittingScore;
        private ObservableCollection<TeamSheetMember>? _myPlayers;
        private bool _isResolvingDisputes;
        private ScoreSummary? _scoreSummary;
        private bool _showConfirmScoreSubmission;
        private bool _showSubsModal;
        private string? _submissionComment;
        /// <summary>
        /// Set once the first OnAppearing finishes, so team sheets are fetched from the web once
        /// per page instance while setup and sync repeat on every appearance.
        /// </summary>
        bool _hasAppeared;
        private string? _awayOrgShortName;
        private string? _homeOrgShortName;

        #endregion

        #region Constructors

        public ScoreSetsGamePageModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IUnitOfWork unitOfWork,
            IDeviceHelpers deviceHelpers,
            ILogger<ScoreSetsGamePageModel> logger)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _unitOfWork = unitOfWork;
            _deviceHelpers = deviceHelpers;
            _logger = logger;
            _officialsService = new OfficialsService();

            // The timer is created and wired here but not started, and Elapsed is subscribed only
            // once, so the start/stop pairs in the page lifecycle never add duplicate handlers.
            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Elapsed += TimerOnElapsed;
        }

        #endregion Constructors

        /// <summary>
        /// PointsChanged is raised straight after AddPoint, and two seconds after each LoadPoints.
        /// </summary>
        public event EventHandler? PointsChanged;
        public event EventHandler? ScoreSummaryUpdated;

        #region Properties

        public ICommand ActionCommand =>
            new AsyncRelayCommand<string>(async action =>
            {
                if (action == null)
                {
                    return;
                }

                // Matching ignores case because the action is lower-cased before the switch; an
                // unknown action does nothing.
                switch (action.ToLower())
                {
                    case "startpausegame":
                        await MenuAsync();
                        // MenuAsync changes the fixture's timer fields in place, which the Fixture
                        // setter does not see, so the button caption is refreshed here.
                        OnPropertyChanged(nameof(StartButtonText));
                        break;

                    case "score_h_point":
                    case "score_a_point":
                        var bits = action.ToLower().Split('_');
                        var eventId = bits.Last();
                        var position = bits[2];
                        // The second underscore-separated part picks the side, so "score_a_point"
                        // scores for Away and "score_h_point" for Home. The point goes into the
                        // fixture's current period, and AddPoint refuses it unless the clock is
                        // running.
                        var side = bits[1] == "a" ? TeamSide.Away : TeamSide.Home;
                        AddPoint(side, position, eventId, Fixture.CurrentPeriod);
                        break;
                }
            });

        public int ActiveTeamId
        {
            get => _activeTeamId;
            set
            {
                if (_activeTeamId == value) return;
                _activeTeamId = value;
                OnPropertyChanged(nameof(ActiveTeamId));
            }
        }

        public ICommand AddNewPointCommand =>
            new AsyncRelayCommand<string>(async side =>
            {
                // The parameter has the form side_period, for example "h_2": "h" selects the home
                // team, anything else the away team, and 2 is the period, which must exist in
                // ScoreSummary.Periods or First throws.
                var bits = side.Split('_');
                var period = bits[1].ToInt();
                var scoringPeriod = ScoreSummary.Periods.First(x => x.Round == period);
                // Toggles the period's expanded state before the point page opens.
                ShowHidePeriodCommand.Execute(scoringPeriod);
                var teamId = bits[0].EqualsAny("h") ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                // The new point page is seeded with the running minute and the fixed "GOAL" and
                // "GS" arguments.
                var page = new PointPage(Fixture.Id, teamId, CurrentMinute, "GOAL", period, "GS");
                // When the point page reports a change, points are reloaded from the store and the
                // live score is sent. Any exception from either step is caught and dropped.
                page.PointsChanged += async (sender, args) =>
                {
                    try
                    {
                        LoadPoints();
                        await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                    }
                    catch
                    {
                    }
                };

                await _navigationService.PushAsync(page, false);
            });

        public ICommand CloseScoreSubmissionCommand =>
            new RelayCommand(() =>
            {
                ShowConfirmScoreSubmission = false;
                IsLoading = false;
            });

        public ICommand ConfirmScoreSubmissionCommand =>
            new AsyncRelayCommand(async () => { await SubmitScoreAsync(); });

        public int CurrentMinute
        {
            get => _currentMinute;
            set
            {
                if (_currentMinute == value) return;
                _currentMinute = value;
                OnPropertyChanged(nameof(CurrentMinute));
            }
        }

        public string? CurrentTime
        {
            get => _currentTime;
            set
            {
                if (string.Equals(_currentTime, value, StringComparison.Ordinal)) return;
                _currentTime = value;
                OnPropertyChanged(nameof(CurrentTime));
            }
        }

        public ICommand EditPointCommand =>
            new AsyncRelayCommand<Point>(async point =>
            {
                if (point is null)
                {
                    return;
                }

                // Editing opens the same point page, keyed only by the point's id, with the same
                // reload-and-send handler after a save.
                var page = new PointPage(point.Id);
                page.PointsChanged += async (sender, args) =>
                {
                    try
                    {
                        LoadPoints();
                        await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                    }
                    catch
                    {
                    }
                };

                await _navigationService.PushAsync(page, false);
            });

        public Fixture Fixture
        {
            get => _fixture;
            set
            {
                // IsGameRunning and StartButtonText are computed from the fixture, so they are
                // notified together with Fixture.
                if (Equals(_fixture, value)) return;
                _fixture = value;
                OnPropertyChanged(nameof(IsGameRunning));
                OnPropertyChanged(nameof(StartButtonText));
                OnPropertyChanged(nameof(Fixture));
            }
        }

        /// <summary>
        /// Running means started and not paused. A paused fixture keeps its start time, so it reads
        /// as not running until it is resumed.
        /// </summary>
        public bool IsGameRunning => Fixture?.TimerStartedOn != null && Fixture.TimerPausedOn == null;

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

        public ObservableCollection<TeamSheetMember>? MyPlayers
        {
            get => _myPlayers;
            set
            {
                if (Equals(_myPlayers, value)) return;
                _myPlayers = value;
                OnPropertyChanged(nameof(MyPlayers));
            }
        }

        public bool IsResolvingDisputes
        {
            get => _isResolvingDisputes;
            set
            {
                if (_isResolvingDisputes == value) return;
                _isResolvingDisputes = value;
                // StartButtonText is notified too, because its SUBMIT caption depends on this
                // flag.
                OnPropertyChanged(nameof(StartButtonText));
                OnPropertyChanged(nameof(IsResolvingDisputes));
            }
        }

        public ScoreSummary? ScoreSummary
        {
            get => _scoreSummary;
            set
            {
                if (Equals(_scoreSummary, value)) return;
                _scoreSummary = value;
                OnPropertyChanged(nameof(ScoreSummary));
            }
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
        /// Toggles rather than sets, so running it on an already expanded period collapses it.
        /// </summary>
        public ICommand ShowHidePeriodCommand => new Command<ScoringPeriod>(period => { period.IsExpanded = !period.IsExpanded; });

        public bool ShowSubsModal
        {
            get => _showSubsModal;
            set
            {
                if (_showSubsModal == value) return;
                _showSubsModal = value;
                OnPropertyChanged(nameof(ShowSubsModal));
            }
        }

        public string StartButtonText
        {
            get
            {
                // Checks run in priority order. A pause gives RESUME even while disputes are being
                // resolved, a started and unpaused clock gives PAUSE, and SUBMIT appears only when
                // no start time is set during dispute resolution.
                if (Fixture is null) return "";
                if (Fixture.TimerPausedOn != null)
                {
                    return "RESUME";
                }

                if (Fixture.TimerStartedOn != null && Fixture.TimerPausedOn == null)
                {
                    return "PAUSE";
                }

                if (IsResolvingDisputes)
                {
                    return "SUBMIT";
                }

                return "START";
            }
        }

        public string? SubmissionComment
        {
            get => _submissionComment;
            set
            {
                if (string.Equals(_submissionComment, value, StringComparison.Ordinal)) return;
                _submissionComment = value;
                OnPropertyChanged(nameof(SubmissionComment));
            }
        }

        #endregion

        #region Actions

        public void AddPoint(TeamSide side, string? playerPosition, string scoreType, int period, bool gameMustBeRunning = true, int? memberId = null)
        {
            var minutes = CurrentMinute;
            // gameMustBeRunning lets callers record points with the clock stopped. With the
            // default true, a stopped or paused clock only shows a toast and nothing is stored.
            if (!IsGameRunning && gameMustBeRunning)
            {
                _dialogService.Toast("Game must be running to add a point.", true);
                return;
            }

            var teamId = Fixture.GetTeamIdForSide(side);
            TeamSheetMemberDto? player;
            // A given member id takes precedence over the lookup. Otherwise the player is found by
            // upper-cased position or name within that team, and the result may be null.
            if (memberId.HasValue)
            {
                player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(Fixture.Id, memberId.Value);
            }
            else
            {
                player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId, playerPosition.ToUpper());
            }
            // The score type selects the game event, which supplies the stored name, event id and
            // point value; with no matching event no point is recorded.
            var @event = _unitOfWork.OfficialsStore.GetGameEvent(Fixture, scoreType);
            if (@event is null)
            {
                _dialogService.Toast("Unable to locate event for " + scoreType, true);
                return;
            }

            // PlayerNumberName joins the upper-cased position and the player name, then trims. A
            // position of "gs" with no player found therefore becomes "GS".
            var point = new Point
            {
                FixtureId = Fixture.Id,
                TeamId = teamId,
                ScoreType = @event.Name,
                EventId = @event.EventId,
                PointValue = @event.Points,
                SystemTime = DateTime.Now,
                PlayerNumberName = (playerPosition.ToUpper() + " " + player?.Name).Trim(),
                PlayerName = player?.Name,
                PlayerPosition = playerPosition.ToUpper(),
                GameEventMinute = minutes,
                MemberId = memberId ?? player?.MemberId,
                Period = period
            };
            // The point is persisted through the service and also added to the in-memory summary,
            // so the screen updates without a reload. ShowPeriod then makes the scoring period
            // visible.
            _officialsService.AddPoint(point);
            ScoreSummary.AddPoint(side, point);
            OnPropertyChanged(nameof(ScoreSummary));
            PointsChanged?.Invoke(this, EventArgs.Empty);
            ScoreSummary.ShowPeriod(period);
        }

        /// <summary>
        /// Returns true, after an alert, when the clock is not running and disputes are not being
        /// resolved, so a caller can stop before adding a point.
        /// </summary>
        public async Task<bool> IsGameNotRunning()
        {
            if (!IsGameRunning && !IsResolvingDisputes)
            {
                await _dialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
                return true;
            }

            return false;
        }

        public void LoadPlayers()
        {
            // The list covers the user's own team, and the side is derived from that team id so
            // the store returns the matching sheet.
            var teamId = Fixture.GetMySideTeamId(true);
            var side = Fixture.GetSideForTeamId(teamId);
            var players = _unitOfWork.TeamSheetMemberStore
                .GetTeamSheetMembers(Fixture.Id, teamId, side)
                .ToList();

            // A placeholder with Id and MemberId 0 goes first, giving a picker a way to record a
            // point with no player.
            players.Insert(0,
                new TeamSheetMember
                {
                    Id = 0,
                    Name = "No Player",
                    MemberId = 0
                });

            MyPlayers = new ObservableCollection<TeamSheetMember>(players);
        }

        public void LoadPoints()
        {
            var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId);
            var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId);
            // Clearing the summary first makes bindings see a change even if the new summary
            // compares equal to the old one, because the setter skips equal values.
            ScoreSummary = null;
            ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, Fixture.CurrentPeriod, false, ScoreOrder.Backwards);
            // PointsChanged is raised two seconds later through the device dispatcher rather than
            // at once.
            _deviceHelpers.DispatchDelayed(TimeSpan.FromSeconds(2), () => PointsChanged?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Get the team sheets on load so we can display but saving the lookup members
        /// </summary>
        public async Task LoadTeamSheetFromWeb()
        {
            // Nothing is fetched when offline or on a poor connection. Home loads before away, and
            // the helper logs a failure on one side without stopping the other.
            if (await IsOfflineOrHasPoorConnectionAsync(false)) return;

            await LoadTeamSheetFromWeb(TeamSide.Home);
            await LoadTeamSheetFromWeb(TeamSide.Away);
        }

        public async Task MenuAsync()
        {
            // A completed game blocks the menu only outside dispute resolution; in dispute mode
            // the menu still offers submission.
            if (Fixture.GameCompleted != null && !IsResolvingDisputes)
            {
                await _dialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
                return;
            }

            // Not running covers both never started and paused, so this branch starts a fresh
            // clock or resumes one. The service returns the start time to store, and the pause
            // time is cleared.
            if (!IsGameRunning && !IsResolvingDisputes)
            {
                Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
                Fixture.TimerPausedOn = null;
                // Fixture was changed in place, so IsGameRunning must be raised by hand or the
                // view keeps showing the old state.
                OnPropertyChanged(nameof(IsGameRunning));
                LoadPoints();
                ScoreSummary.CloseAllBut(Fixture.CurrentPeriod);
            }
            else
            {
                var options = new List<string>();
                options.Add("Pause Game");
                options.Add("End Set");
                options.Add("End Game (Submit Score)");
                // In dispute mode the sheet offers only the submit option and no Delete. Otherwise
                // Delete is the destructive button and the three options follow it.
                var action = IsResolvingDisputes
                    ? await _dialogService.ActionSheetAsync("Game Time", "Cancel", null, "End Game (Submit Score)")
                    : await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", options.ToArray());

                switch (action)
                {
                    case "Delete":
                        // Deletion happens only in the confirm callback DeleteGameScoring, which
                        // returns without change when the user cancels.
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

                    case "End Set":
                        // The set ends by moving the fixture to the next period given by the
                        // service and clearing its timers. The clock then shows 00:00, and the
                        // button reads START until the new set begins.
                        Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                        _officialsService.ClearTimersOnly(Fixture.Id);
                        Fixture.TimerPausedOn = null;
                        Fixture.TimerStartedOn = null;
                        UpdateTimeForDefaultTime();
                        OnPropertyChanged(nameof(IsGameRunning));
                        LoadPoints();
                        ScoreSummary.CloseAllBut(Fixture.CurrentPeriod);
                        break;

                    case "End Game (Submit Score)":
                        // No submission happens here. The confirmation panel opens, and
                        // ConfirmScoreSubmissionCommand or CloseScoreSubmissionCommand later
                        // closes it and clears IsLoading.
                        IsLoading = true;
                        SubmissionComment = string.Empty;
                        ShowConfirmScoreSubmission = true;
                        break;
                }
            }
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Setup and the timer run on every appearance, so coming back from the point page
            // refreshes the points. Sync is skipped while disputes are being resolved.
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
            // Stopping the timer halts clock updates while the page is hidden; OnAppearing
            // restarts the same timer.
            _timer.Stop();
        }

        public void SetupGame()
        {
            // Every step reads Fixture, so it must be assigned before this runs. The clock is set
            // before LoadPlayers and LoadPoints.
            HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
            AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
            UpdateTimeForDefaultTime();
            LoadPlayers();
            LoadPoints();
        }

        public string? AwayOrgShortName
        {
            get => _awayOrgShortName;
            set
            {
                if (string.Equals(_awayOrgShortName, value, StringComparison.Ordinal)) return;
                _awayOrgShortName = value;
                OnPropertyChanged(nameof(AwayOrgShortName));
            }
        }

        public string? HomeOrgShortName
        {
            get => _homeOrgShortName;
            set
            {
                if (string.Equals(_homeOrgShortName, value, StringComparison.Ordinal)) return;
                _homeOrgShortName = value;
                OnPropertyChanged(nameof(HomeOrgShortName));
            }
        }

        public async Task SyncScores()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false))
            {
                return;
            }

            var result = await _officialsService.SyncGameResult(Fixture.Id, true);

            // The page is popped only for SyncedAndFinalised, and only when the current page is a
            // ScoreNetballGamePage. Any exception from the pop is caught and ignored.
            if (result != SyncGameResult.SyncedAndFinalised || !PageHelper.CurrentIsType<ScoreNetballGamePage>()) return;

            try
            {
                await _navigationService.PopAsync(true);
            }
            catch
            {
            }
        }
        #endregion

        #region Helpers
        private async Task LoadTeamSheetFromWeb(TeamSide side)
        {
            try
            {
                // Only ApiException and ApiUnauthorizedException are caught and logged; other
                // exceptions propagate to the caller.
                var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
            }
            catch (ApiException apiException)
            {
                _logger.LogError(apiException, apiException.Message);
            }
            catch (ApiUnauthorizedException unauthorizedException)
            {
                _logger.LogError(unauthorizedException, unauthorizedException.Message);
            }
        }

        private void DeleteGameScoring(bool confirm)
        {
            if (!confirm)
            {
                return;
            }

            // ClearGameTimers returns a fixture that replaces the current one. Points are then
            // deleted, and SetupGame rebuilds the names, clock, players and summary from the empty
            // store.
            Fixture = _officialsService.ClearGameTimers(Fixture.Id);
            _officialsService.DeletePoints(Fixture.Id);
            SetupGame();
            OnPropertyChanged(nameof(IsGameRunning));
        }

        private void PauseGame()
        {
            // The service records the pause and returns its time. The start time is kept, so
            // UpdateTimeForDefaultTime can show the frozen elapsed time.
            Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
            OnPropertyChanged(nameof(IsGameRunning));
        }

        private async Task SubmitScoreAsync()
        {
            try
            {
                IsSubmittingScore = true;
                // The steps run in order: submit with the comment and the dispute flag, sync if
                // the service finds it needed, send the live score, then clear the stored timers
                // and the local copies so the clock stops.
                await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, IsResolvingDisputes);
                await _officialsService.SyncGameResultIfNeeded(Fixture.Id);
                await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                _officialsService.ClearGameTimers(Fixture.Id);
                Fixture.TimerPausedOn = null;
                Fixture.TimerStartedOn = null;
            }
            catch (ApiException apiException)
            {
                await _dialogService.AlertAsync("Error", apiException.Message, "OK");
                return;
            }
            catch (ApiUnauthorizedException unauthorizedException)
            {
                await _dialogService.AlertAsync("Security Error", unauthorizedException.Message, "OK");
                return;
            }
            catch (Exception exception)
            {
                // Any other failure (e.g. the connection dropped) leaves the result stored for a
                // later sync, so the result page still opens.
                _logger.LogError(exception, exception.Message);
                await _dialogService.AlertAsync("Error", exception.Message, "OK");
            }
            finally
            {
                // Runs whether submission succeeded, failed or returned early, so the busy flags
                // are reset and the confirmation is hidden in every case.
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }

            // The result page opens after submission unless the server or authorisation refused
            // it (those catch blocks return). When an advert is shown, the scoring page is popped
            // and the result page is pushed only after the advert closes.
            var popupAdvert = new AdPopupPage();
            if (popupAdvert.HasValidAd)
            {
                popupAdvert.Closed += async (object? sender, EventArgs args) =>
                {
                    await _navigationService.PopAsync(animated: false);
                    await _navigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), isAnimated: false, removePreviousPages: false);
                };
                await _navigationService.PushModalAsync(popupAdvert);
                popupAdvert.StartAutoClose();
            }
            else
            {
                await _navigationService.PushAsync(PageFactory.GetViewScorePage(Fixture), isAnimated: false, removePreviousPages: true);
            }
        }

        private void TimerOnElapsed(object? sender, ElapsedEventArgs e)
        {
            // System.Timers raises this on a thread-pool thread once a second; ticks are ignored
            // unless the clock is running.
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
            }
            else
            {
                if (Fixture.TimerStartedOn != null && Fixture.TimerPausedOn == null)
                {
                    // Elapsed time is measured against DateTime.UtcNow, so it is correct only when
                    // TimerStartedOn holds a UTC time.
                    UpdateDisplayedTime(Fixture.TimerStartedOn.Value, DateTime.UtcNow);
                }
            }
        }

        private void UpdateDisplayedTime(DateTime startedTime, DateTime nowTime)
        {
            // Uses TotalMinutes rather than Minutes, so the count keeps growing past an hour. For
            // example, 75 min 5 s gives CurrentMinute 75 and "75:05", and 12 min 34.9 s gives 12
            // and "12:34" because both parts are truncated.
            var time = nowTime - startedTime;
            CurrentMinute = (int)time.TotalMinutes;
            CurrentTime = $"{((int)time.TotalMinutes).PadLeft(2, '0')}:{time.Seconds.PadLeft(2, '0')}";
        }

        private void UpdateTimeForDefaultTime()
        {
            // Sets the clock where no tick will: "00:00" before a start, or the frozen elapsed
            // time while paused. A running clock is left to the next tick.
            if (Fixture.TimerStartedOn == null)
            {
                var time = new TimeSpan(0);
                CurrentTime = $"{((int)time.TotalMinutes).PadLeft(2, '0')}:{time.Seconds.PadLeft(2, '0')}";
            }
            else if (Fixture.TimerPausedOn != null)
            {
                UpdateDisplayedTime(Fixture.TimerStartedOn.Value, Fixture.TimerPausedOn.Value);
            }
        }

        #endregion
    }
}
