/*
 * Drives the touch rugby scoring page: it keeps the match clock, records tries against the
 * fixture, and submits the final score. The constructor loads the fixture, its stored touch
 * settings and its points; then OnInit fetches team sheets, syncs remote results and checks for
 * disputed periods in the background. MainCommand is the single start/stop control: the first
 * press asks which side taps off, later presses offer pause, half time, extra time, delete or full
 * time. Fixture, Settings, ScoreSummary and the cancellation source are shared by most members.
 * Many properties raise change notifications for other properties whose getters read them.
 */
using Acr.UserDialogs;
using Sporty.Api.Officials.ApiModels;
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
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
    /// <summary>
    /// The ICommand properties each build a new command object on every get, so raising
    /// PropertyChanged for a command name makes bindings fetch a fresh one.
    /// </summary>
    public class ScoreTouchRugbyGamePageViewModel : BaseScoreGamePageModel
    {

        /// <summary>
        /// Raised after a point is added and after LoadPoints rebuilds ScoreSummary, so listeners
        /// see the new totals.
        /// </summary>
        public event EventHandler PointsChanged;

        /// <summary>
        /// Clears EditingPointId before showing the shade. Adding and editing use the same
        /// ShowPointShade flag and differ only in whether EditingPointId is set, so this marks the
        /// shade as adding a new point.
        /// </summary>
        public void DisplayNewPointShade(int teamId, string scoreType, int minute, int period)
        {
            EditingPointId = null;
            NewPoint = new NewPointData()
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
        /// Skips all work when offline or on a poor connection. Otherwise it builds the home sheet
        /// first, then the away sheet.
        /// </summary>
        public async Task LoadTeamSheetFromWeb()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false)) return;

            await LoadTeamSheetFromWeb(TeamSide.Home);
            await LoadTeamSheetFromWeb(TeamSide.Away);
        }

        /// <summary>
        /// Any exception is swallowed, so a failed home sheet still lets the away sheet load and
        /// the caller never sees an error.
        /// </summary>
        private async Task LoadTeamSheetFromWeb(TeamSide side)
        {
            try
            {
                int teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
                await _officialsService.BuildTeamSheetFromApi(Fixture.Id, teamId, side);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Asks the service which periods are disputed. It copies each flag both into Settings,
        /// which persists it, and onto the matching ScoreSummary period, which is shown.
        /// </summary>
        public async Task RefreshFixtureDisputesAsync()
        {
            // Re-entry guard. A call made while another refresh is still running returns at once
            // without waiting for that refresh to finish.
            if (_isRefreshFixtureDisputesAsync) return;

            try
            {
                _isRefreshFixtureDisputesAsync = true;

                var disputes = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);

                foreach (var item in disputes)
                {
                    // Dispute entries are matched to summary periods by Round. An entry whose
                    // period has no summary period changes neither Settings nor the display.
                    ScoringPeriod scoreSummaryPeriod = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);

                    if (scoreSummaryPeriod != null)
                    {
                        if (item.IsDisputed)
                        {
                            Settings.AddDisputedPeriod(item.Period);
                            SaveSettings();
                            scoreSummaryPeriod.IsDisputed = true;
                        }
                        else
                        {
                            Settings.RemoveDisputedPeriod(item.Period);
                            SaveSettings();
                            scoreSummaryPeriod.IsDisputed = false;
                        }
                    }
                }

                // Period flags change inside the existing ScoreSummary object, so the property is
                // raised by hand to make bindings re-read it.
                OnPropertyChanged(nameof(ScoreSummary));
                OnPropertyChanged(nameof(Settings));
            }
            catch (Exception _) { }
            finally { _isRefreshFixtureDisputesAsync = false; }
        }

        /// <summary>
        /// Builds a Point from the chosen event and player and stores it through the service. It
        /// also adds the point to the in-memory ScoreSummary on the team's side, so the totals
        /// update without a reload from the store.
        /// </summary>
        public void AddPoint(int teamId, string scoreType, string playerNumberAndName, bool checkDisputes, int minute)
        {
            string positionOnly = playerNumberAndName.PlayerPositionOnly();

            TeamSheetMemberDto member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, teamId, playerNumberAndName);

            // A team sheet member found by position or name overrides the position parsed from the
            // text. The member's id and name also go onto the point; both stay null when no member
            // matches.
            if (member != null) positionOnly = member.Position;

            StaticGameEvent gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

            // An unknown score type for this sport shows an alert, which is not awaited, and
            // stores nothing.
            if (gameEvent == null)
            {
                DialogService.AlertAsync("Error", "Unable to locate event for " + scoreType, "OK");
                return;
            }

            TeamSide side = Fixture.GetSideForTeamId(teamId);

            Point point = new Point
            {
                FixtureId = Fixture.Id,
                TeamId = teamId,
                Period = CurrentPeriod,
                ScoreType = gameEvent.Name,
                EventId = gameEvent.EventId,
                PointValue = gameEvent.Points,
                SystemTime = DateTime.Now,
                PlayerNumberName = playerNumberAndName,
                PlayerPosition = positionOnly,
                GameEventMinute = minute,
                MemberId = member?.MemberId,
                PlayerName = member?.Name
            };

            _officialsService.AddPoint(point);
            ScoreSummary.AddPoint(side, point);
            PointsChanged?.Invoke(this, EventArgs.Empty);

            // The dispute check runs on a background task after a 10-second delay. Its token is
            // passed to Task.Run, so cancelling it before the delegate starts keeps the check from
            // running.
            if (checkDisputes)
            {
                Task.Run(async () =>
                {
                    await Task.Delay(10000);
                    await RefreshFixtureDisputesAsync();
                }, _cancellationTokenSource.Token);
            }
        }

        /// <summary>
        /// Replaces Players with the list for the team's side and puts "N/A" at index 0. The
        /// returned list is the same instance the view binds to.
        /// </summary>
        public List<string> LoadPlayersForTeamSheet(int teamId)
        {
            Players = _officialsService.GetPlayersOrPositionsListForScoring(Fixture.Id, teamId, Fixture.GetSideForTeamId(teamId));
            Players.Insert(0, "N/A");
            return Players;
        }

        /// <summary>
        /// Rebuilds ScoreSummary from the stored home and away points for the current period, in
        /// ScoreOrder.Backwards. Any in-memory changes to the old summary are discarded.
        /// </summary>
        public void LoadPoints()
        {
            Point[] homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId).ToArray();
            Point[] awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId).ToArray();

            ScoreSummary = new ScoreSummary(Fixture, homePoints, awayPoints, CurrentPeriod, true, ScoreOrder.Backwards);
            PointsChanged?.Invoke(this, EventArgs.Empty);

            // Disputed flags live in Settings, not in the points, so they are copied onto each
            // freshly built period. PointsChanged has already been raised before this step.
            foreach (var period in ScoreSummary.Periods)
            {
                if (Settings.DisputedPeriods.Any(x => x == period.Round))
                {
                    period.IsDisputed = true;
                }
            }
        }

        public void SaveSettings()
        {
            _fixtureSettingStore.Update(Settings);
        }

        /// <summary>
        /// Submits the score, then stores the remote fixture locally. The catch blocks for
        /// ApiException and ApiUnauthorizedException return before navigating. A general exception
        /// still reaches the navigation below, and every path resets the loading and confirm flags.
        /// </summary>
        private async Task SubmitScoreAsync()
        {
            try
            {
                IsLoading = true;
                IsSubmittingScore = true;

                // When the game went past period 2, a note is appended to the comment. An empty
                // comment becomes "Game went to extra time". "Good game" becomes "Good game. Game
                // went to extra time.", and "Done." gets no second full stop.
                if (GameWentDropOff)
                {
                    string extraText = "Game went to extra time";

                    if (SubmissionComment.IsNullOrWhiteSpace()) SubmissionComment = extraText;
                    else SubmissionComment = $"{SubmissionComment}{(SubmissionComment.EndsWith(".") ? "" : ".")} {extraText}.";
                } 

                await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, ResolvingDisputes);
                await _officialsService.StoreRemoteFixture(Fixture.Id, true);
            }
            catch (ApiException apiEx)
            {
                // ApiException is caught before the general Exception catch so it shows its own
                // message. A server or authorisation error keeps the page open.
                await DialogService.AlertAsync("Error", apiEx.Message, "OK");
                return;
            }
            catch (ApiUnauthorizedException apiExUnAuth)
            {
                await DialogService.AlertAsync("Security Error", apiExUnAuth.Message, "OK");
                return;
            }
            catch (Exception ex)
            {
                // Any other failure (e.g. the connection dropped) leaves the result stored for a
                // later sync, so the score view still opens.
                await DialogService.AlertAsync("Error", ex.Message, "OK");
            }
            finally
            {
                IsLoading = false;
                IsSubmittingScore = false;
                ShowConfirmScoreSubmission = false;
            }

            // If the page below is already a ViewTouchScorePage, it is removed first so that
            // pushing a new score page doesn't leave two in the stack.
            if (NavigationService.UnderCurrentIsType<ViewTouchScorePage>())
            {
                NavigationService.RemovePageUnderCurrent();
            }

            await NavigationService.PushAsync(new PageFactory().GetViewScorePage(Fixture, true));
        }

        /// <summary>
        /// Called by the confirm dialog with the user's choice; it does nothing unless the user
        /// confirmed. It stops the clock, clears timers, points and settings, and reloads settings
        /// from the store so later code still has a Settings object.
        /// </summary>
        private void DeleteScore(bool confirm)
        {
            if (!confirm) return;

            StopTimer();

            _officialsService.ClearGameTimers(Fixture.Id);
            _officialsService.DeletePoints(Fixture.Id);
            _fixtureSettingStore.Delete(Settings);
            // Settings is private-set and raises its own notifications, so commands and colours
            // bound to it refresh.
            Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);

            // The period is changed on the existing Fixture object, so the Fixture setter doesn't
            // fire and HalfName has to be raised by hand.
            Fixture.CurrentPeriod = 1;
            OnPropertyChanged(nameof(HalfName));

            LoadPoints();
            CurrentTime = "0:00";
            CurrentMinute = 0;

            // Disputes are re-checked at once, with no delay, once the points are gone.
            Task.Run(async () =>
            {
                await RefreshFixtureDisputesAsync();
            }, _cancellationTokenSource.Token);
        }

        /// <summary>
        /// A fresh cancellation source is made on each appearance, because OnDisappearing cancels
        /// the previous one and a cancelled source can't be reset.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            _cancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Cancels the background dispute checks tied to the current source. Checking
        /// IsCancellationRequested first avoids cancelling it twice.
        /// </summary>
        public override void OnDisappearing()
        {
            base.OnDisappearing();

            if (!_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }
        }

        /// <summary>
        /// The order matters: Fixture must be loaded before Settings, because the settings store is
        /// keyed by the fixture. LoadPoints needs both, because it reads CurrentPeriod and
        /// Settings.DisputedPeriods.
        /// </summary>
        public ScoreTouchRugbyGamePageViewModel(int fixtureId, bool resolvingDisputes = false)
        {
            ResolvingDisputes = resolvingDisputes;

            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();
            _fixtureSettingStore = CommonServiceLocator.ServiceLocator.Current.GetInstance<FixtureTouchSettingStore>();
            Fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            Settings = _fixtureSettingStore.Get(Fixture, ResolvingDisputes);

            LoadPoints();

            // When resolving disputes, the clock is not run and the minute is fixed at the full
            // game length. Otherwise the clock state is restored from the fixture.
            if (resolvingDisputes)
            {
                CurrentMinute = Fixture.GamePeriodSettings.GameLengthInMinutes;
            }
            else
            {
                LoadTimer();
            }
        }

        /// <summary>
        /// Restores the clock display after the page is rebuilt. It does nothing if the timer never
        /// started or the game is completed. A paused game shows the paused elapsed time, and a
        /// running game resumes ticking.
        /// </summary>
        private void LoadTimer()
        {
            if (!Fixture.TimerStartedOn.HasValue || Fixture.GameCompleted.HasValue) return;

            if (Fixture.TimerPausedOn.HasValue)
            {
                // The elapsed time runs from start to pause and is capped at 120 minutes. For
                // example, a start at 10:00:00 and a pause at 10:25:07 give "25:07" and minute 25.
                TimeSpan t = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
                int minutes = Math.Min(120, (int)t.TotalMinutes);

                CurrentTime = $"{minutes}:{t.Seconds.ToString("00")}";
                CurrentMinute = minutes;
            }
            else
            {
                // Runs the same path as pressing start. If no tap-off side is stored yet, this
                // opens the tap-off modal instead of resuming.
                MainCommand.Execute(null);
            }
        }

        /// <summary>
        /// Only clears the flag. The Device timer stops when TimerTickedCallback next returns
        /// false.
        /// </summary>
        private void StopTimer()
        {
            IsTimerRunning = false;
        }

        /// <summary>
        /// Device.StartTimer callback. Returning false ends the repeating timer, and returning true
        /// keeps it going. While no start time is set, it keeps ticking without changing the
        /// display.
        /// </summary>
        private bool TimerTickedCallback()
        {
            if (!IsTimerRunning) return false;
            if (!Fixture.TimerStartedOn.HasValue) return true;

            // Elapsed time is measured against DateTime.UtcNow, so TimerStartedOn is treated as
            // UTC. For example, 83 seconds shows "1:23" and sets CurrentMinute to 1. Unlike
            // LoadTimer, this path applies no 120-minute cap.
            TimeSpan ts = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
            int minutes = (int)ts.TotalMinutes;

            CurrentTime = $"{minutes}:{ts.Seconds.ToString("00")}";
            CurrentMinute = minutes;

            return true;
        }

        /// <summary>
        /// Pulls the server's result for this fixture unless offline or the fixture is LocalOnly.
        /// If the server reports the fixture deleted, it pops the current page when that page is a
        /// ScoreRugbyGamePage; any error from the pop is ignored.
        /// </summary>
        public async Task SyncScores()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false)) return;
            if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.LocalOnly))
            {
                await Task.FromResult(0);
                return;
            }

            if (await _officialsService.SyncGameResult(Fixture.Id, true) == SyncGameResult.FixtureDeleted)
            {
                if(PageHelper.CurrentIsType<ScoreRugbyGamePage>())
                {
                    try
                    {
                        await NavigationService.PopAsync(true);
                    }
                    catch(Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs as async void, so its exceptions are not seen by the caller. Team sheets load
        /// first, the remote sync runs only outside dispute resolution, and the dispute check is
        /// then started on a background task.
        /// </summary>
        protected override async void OnInit()
        {
            base.OnInit();

            await LoadTeamSheetFromWeb();

            if(!ResolvingDisputes) await SyncScores();

            Task.Run(async () =>
            {
                await RefreshFixtureDisputesAsync();
            }, _cancellationTokenSource.Token);
        }

        /// <summary>
        /// Replacing the settings object notifies the tap-off colours and AddNewPointCommand,
        /// because their getters read Settings.
        /// </summary>
        public TouchFixtureSettings Settings
        {
            get { return _settings; }
            private set
            {
                if (object.Equals(_settings, value))
                {
                    return;
                }

                _settings = value;
                OnPropertyChanged(nameof(AddNewPointCommand));
                OnPropertyChanged(nameof(HomeIsTeal));
                OnPropertyChanged(nameof(AwayIsTeal));
                OnPropertyChanged(nameof(Settings));
            }
        }

        /// <summary>
        /// TimerText and CurrentPeriod both read this flag, so they are raised whenever it changes.
        /// </summary>
        public bool ResolvingDisputes
        {
            get { return _resolvingDisputes; }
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
        /// Any parameter that is not a Point is ignored. For a Point, it records its id and opens
        /// the same shade used for adding.
        /// </summary>
        public ICommand EditPointCommand
        {
            get { return new Command<object>((object point) =>
            {
                if (!(point is Point p))
                {
                    return;
                }

                EditingPointId = p.Id;
                ShowPointShade = true;
            }
            );
            }
        }

        /// <summary>
        /// Defined as the negation of IsHomeActive, so a fixture whose TeamSide is anything other
        /// than Home counts as away-active.
        /// </summary>
        public bool IsAwayActive
        {
            get
            {
                return !IsHomeActive;
            }
        }

        public bool IsHomeActive
        {
            get
            {
                return Fixture.TeamSide == TeamSide.Home;
            }
        }

        public string AwayOrgShortName
        {
            get
            {
                return _awayOrgShortName;
            }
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
                OnPropertyChanged(nameof(CurrentMinute));
            }
        }

        public string CurrentTime
        {
            get
            {
                return _currentTime;
            }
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

        /// <summary>
        /// True once the fixture has moved past period 2, which only the extra-time action does
        /// here. SubmitScoreAsync uses it to append the extra-time note.
        /// </summary>
        public bool GameWentDropOff => Fixture.CurrentPeriod > 2;

        /// <summary>
        /// Setting the fixture notifies every property derived from it, then refreshes both short
        /// org names from the new fixture.
        /// </summary>
        public Fixture Fixture
        {
            get
            {
                return _fixture;
            }
            set
            {
                if (object.Equals(_fixture, value))
                {
                    return;
                }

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

                HomeOrgShortName = Fixture.GetHomeTeamShortOrgName();
                AwayOrgShortName = Fixture.GetAwayTeamShortOrgName();
            }
        }

        public string HomeOrgShortName
        {
            get
            {
                return _homeOrgShortName;
            }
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

        public bool IsTimerRunning
        {
            get
            {
                return _isTimerRunning;
            }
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

        /// <summary>
        /// The single start/stop button. It refuses completed games outside dispute resolution and
        /// makes sure a tap-off side is chosen. If the clock is stopped it starts it; if the clock
        /// is running, or disputes are being resolved, it offers a menu of clock actions.
        /// </summary>
        public ICommand MainCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(async () =>
                {
                    if (Fixture.GameCompleted.HasValue && !ResolvingDisputes)
                    {
                        await DialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
                        return;
                    }

                    //Need to select cp/tapObffTeam
                    if (Settings.FirstSideToTapOff == TeamSide.Unknown)
                    {
                        // With no tap-off side, it shows the selection modal and stops.
                        // ActionCommand stores the choice and calls MainCommand again to carry on.
                        ShowTapOffSelectionModal = true;
                        return;
                    }

                    // The start path runs only outside dispute resolution. It marks the clock as
                    // running, records the start time the service returns and clears any pause.
                    if (!IsTimerRunning && !ResolvingDisputes)
                    {
                        IsTimerRunning = true;

                        Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
                        Fixture.TimerPausedOn = null;

                        // GameStartedOn is set only on the first start, so later resumes keep the
                        // original start time.
                        if (Settings.GameStartedOn == null)
                        {
                            Settings.GameStartedOn = DateTime.UtcNow;
                            SaveSettings();
                        }

                        // Starts the one-second repeating tick, then ticks once at once so the
                        // display updates without waiting a second. The points reload follows, and
                        // disputes are checked on a background task after a 15-second delay.
                        Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
                        TimerTickedCallback();

                        LoadPoints();

                        Task.Run(async () =>
                        {
                            await Task.Delay(15000);
                            await RefreshFixtureDisputesAsync();
                        }, _cancellationTokenSource.Token);
                    }
                    else //Pause/Half/Stop game
                    {

                        string extraTimeText = "Start extra time";
                        string action;

                        // In dispute resolution, only Delete and full time are offered. Otherwise
                        // extra time appears only in period 2, and half time only in period 1 when
                        // the game has more than one period.
                        if (ResolvingDisputes)
                        {
                            action = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", "Full Time (submit score)");
                        }
                        else
                        {
                            List<string> actions = new List<string>();

                            if (Fixture.CurrentPeriod == 2) actions.Add(extraTimeText);

                            actions.Add("Pause Game");

                            if (Fixture.CurrentPeriod == 1 && Fixture.GamePeriodSettings.NumberOfPeriods > 1) actions.Add("Half Time");

                            actions.Add("Full Time (submit score)");

                            action = await DialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", actions.ToArray());
                        }

                        // Extra time is handled before the switch, which has no case for it and
                        // falls to default. It advances the period, reloads the fixture so the
                        // Fixture setter notifies its dependants, raises MaxPeriods and rebuilds
                        // the points. The clock keeps running.
                        if (action == extraTimeText)
                        {
                            Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                            Fixture = _officialsService.GetFixture(Fixture.Id);
                            Settings.MaxPeriods++;
                            SaveSettings();
                            LoadPoints();
                        }

                        switch (action)
                        {
                            // Deletion goes through a confirm dialog, whose result is passed to
                            // DeleteScore.
                            case "Delete":
                                UserDialogs.Instance.Confirm(new ConfirmConfig
                                {
                                    CancelText = "Cancel",
                                    Title = "Delete Score",
                                    Message = "Are you sure, this can not be undone.",
                                    OkText = "Delete",
                                    OnAction = DeleteScore
                                });
                                break;
                            // Half time increments the settings period count, then asks the
                            // service to stop the half. The service returns the new start time as
                            // Item1 and the pause time as Item2.
                            case "Half Time":
                                Settings.CurrentPeriodNumber++;
                                SaveSettings();

                                var hTime = _officialsService.StopGameHalfTime(Fixture.Id, Fixture.GamePeriodSettings.PeriodDuration);

                                Fixture.TimerPausedOn = hTime.Item2;
                                Fixture.TimerStartedOn = hTime.Item1;
                                Fixture.CurrentPeriod = _officialsService.NextPeriod(Fixture.Id);
                                OnPropertyChanged(nameof(HomeIsTeal));
                                OnPropertyChanged(nameof(AwayIsTeal));
                                OnPropertyChanged(nameof(HalfName));

                                // Ticks once while IsTimerRunning is still true, so CurrentTime
                                // and CurrentMinute reflect the new start time. Then it stops the
                                // clock and schedules a dispute check after 15 seconds.
                                TimerTickedCallback();
                                StopTimer();

                                Task.Run(async () =>
                                {
                                    await Task.Delay(15000);
                                    await RefreshFixtureDisputesAsync();
                                }, _cancellationTokenSource.Token);
                                break;
                            // Pausing stops the tick and records the pause time the service
                            // returns. LoadTimer uses that time when the page is rebuilt.
                            case "Pause Game":
                                StopTimer();
                                Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
                                break;
                            // Opens the confirm panel and clears any earlier comment. IsLoading
                            // stays true until CloseScoreSubmissionCommand or SubmitScoreAsync
                            // clears it.
                            case "Full Time (submit score)":
                                IsLoading = true;
                                SubmissionComment = string.Empty;
                                ShowConfirmScoreSubmission = true;
                                break;
                            default:
                                break;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Shows "Stop / Pause" while the clock runs and always during dispute resolution, since
        /// MainCommand then opens the menu directly.
        /// </summary>
        public string TimerText
        {
            get
            {
                if (IsTimerRunning || ResolvingDisputes) return "Stop / Pause";

                return "Start";
            }
        }

        public bool IsSubmittingScore
        {
            get
            {
                return _isSubmittingScore;
            }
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
            get
            {
                return _submissionComment;
            }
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
            get
            {
                return showConfirmScoreSubmission;
            }
            private set
            {
                if (showConfirmScoreSubmission == value)
                {
                    return;
                }

                showConfirmScoreSubmission = value;
                OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
            }
        }

        /// <summary>
        /// During dispute resolution this is the last configured period (NumberOfPeriods) rather
        /// than the fixture's live period. New points and the rebuilt summary use it.
        /// </summary>
        public int CurrentPeriod
        {
            get
            {
                if (ResolvingDisputes) return Fixture.GamePeriodSettings.NumberOfPeriods;

                return Fixture.CurrentPeriod;
            }
        }

        /// <summary>
        /// Toggles a period. Expanding one first closes the others through ScoreSummary.Close(),
        /// while collapsing affects only that period.
        /// </summary>
        public ICommand ShowHidePeriodCommand
        {
            get
            {
                return new Command<ScoringPeriod>(
                    (ScoringPeriod period) =>
                    {
                        if (period.IsExpanded)
                        {
                            period.IsExpanded = false;
                        }
                        else
                        {
                            ScoreSummary.Close();
                            period.IsExpanded = true;
                        }
                    }
                );
            }
        }

        /// <summary>
        /// A new summary notifies the commands that read ScoreSummary, so bindings fetch fresh
        /// instances.
        /// </summary>
        public ScoreSummary ScoreSummary
        {
            get
            {
                return _scoreSummary;
            }
            set
            {
                if (object.Equals(_scoreSummary, value))
                {
                    return;
                }

                _scoreSummary = value;
                OnPropertyChanged(nameof(ShowHidePeriodCommand));
                OnPropertyChanged(nameof(AddNewPointCommand));
                OnPropertyChanged(nameof(ScoreSummary));
            }
        }

        /// <summary>
        /// Cancelling the confirm panel also clears the IsLoading flag set by the full-time action.
        /// </summary>
        public ICommand CloseScoreSubmissionCommand
        {
            get
            {
                return new Command(() =>
                {
                    ShowConfirmScoreSubmission = false;
                    IsLoading = false;
                });
            }
        }

        public ICommand ConfirmScoreSubmissionCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(async () =>
                {
                    await SubmitScoreAsync();
                });
            }
        }

        /// <summary>
        /// The parameter is "&lt;side&gt;_&lt;period&gt;", such as "h_2". Any side text other than
        /// "h" means away. The matching period is toggled, and a period with no summary entry
        /// throws from First.
        /// </summary>
        public ICommand AddNewPointCommand
        {
            get
            {
                return new Command<string>(
                    (string side) =>
                    {
                        string[] segs = side.Split('_');
                        int period = segs[1].ToInt();

                        ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));

                        int teamId;

                        if (segs[0].EqualsAny("h")) teamId = Fixture.HomeTeamId;
                        else teamId = Fixture.AwayTeamId;

                        // The minute is set to the start of that period, (period − 1) × duration.
                        // For example, with 20-minute periods, "a_2" gives minute 20.
                        int minute = period * Settings.PeriodDurationMinutes - Settings.PeriodDurationMinutes;
                        DisplayNewPointShade(teamId, "TRY", minute, period);
                    }
                );
            }
        }

        public NewPointData NewPoint
        {
            get
            {
                return _newPoint;
            }
            set
            {
                if (object.Equals(_newPoint, value))
                {
                    return;
                }

                _newPoint = value;
                OnPropertyChanged(nameof(NewPoint));
            }
        }

        public ICommand TimerCommand
        {
            get
            {
                return _mainCommand;
            }
            set
            {
                if (object.Equals(_mainCommand, value))
                {
                    return;
                }

                _mainCommand = value;
                OnPropertyChanged(nameof(TimerCommand));
            }
        }

        /// <summary>
        /// The team and point type are recorded before the timer check, so they change even when
        /// the alert blocks the add.
        /// </summary>
        public ICommand AddAwayPointCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<string>(async (string str) =>
                {
                    _pointForTeamId = Fixture.AwayTeamId;
                    _pointType = str;

                    if (!IsTimerRunning && !ResolvingDisputes)
                    {
                        await DialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
                        return;
                    }

                    // A non-empty parameter opens the player list for that team. An empty one goes
                    // straight to a try at the current minute and period.
                    if (str.HasValue())
                    {
                        //Assist. Show list of players
                        ShowPlayerShade = true;
                        LoadPlayersForTeamSheet(_pointForTeamId);
                    }
                    else
                    {
                        DisplayNewPointShade(_pointForTeamId, "TRY", CurrentMinute, CurrentPeriod);
                    }
                }
                );
            }
        }

        /// <summary>
        /// Holds the id of the point being edited. Null means the point shade is adding a new
        /// point.
        /// </summary>
        public int? EditingPointId
        {
            get
            {
                return _editingPointId;
            }
            set
            {
                if (object.Equals(_editingPointId, value))
                {
                    return;
                }

                _editingPointId = value;
                OnPropertyChanged(nameof(EditingPointId));
            }
        }

        /// <summary>
        /// Run after the shade finishes editing. It rebuilds the summary from the store and then
        /// re-checks disputes, so the refreshed flags land on the new periods.
        /// </summary>
        public ICommand EditPointsUpdatedCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(async () =>
                {
                    LoadPoints();
                    await RefreshFixtureDisputesAsync();
                });
            }
        }

        /// <summary>
        /// Shows a toast before and after the dispute check. If a check is already running, the
        /// second toast appears without waiting for it.
        /// </summary>
        public ICommand RefreshGameCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand(async () =>
                {
                    DialogService.Toast("Checking...", false);
                    await RefreshFixtureDisputesAsync();
                    DialogService.Toast("Score refreshed");
                });
            }
        }

        /// <summary>
        /// Same flow as AddAwayPointCommand, for the home team.
        /// </summary>
        public ICommand AddHomePointCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<string>(async (string str) =>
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
                        //Assist. Show list of players
                        ShowPlayerShade = true;
                        LoadPlayersForTeamSheet(_pointForTeamId);
                    }
                    else
                    {
                        DisplayNewPointShade(_pointForTeamId, "TRY", CurrentMinute, CurrentPeriod);
                    }
                }
                );
            }
        }

        public bool ShowPointShade
        {
            get
            {
                return _showPointShade;
            }
            set
            {
                if (_showPointShade == value)
                {
                    return;
                }

                _showPointShade = value;
                OnPropertyChanged(nameof(ShowPointShade));
            }
        }

        public bool ShowPlayerShade
        {
            get
            {
                return _showPlayerShade;
            }
            set
            {
                if (_showPlayerShade == value)
                {
                    return;
                }

                _showPlayerShade = value;
                OnPropertyChanged(nameof(ShowPlayerShade));
            }
        }

        public List<string> Players
        {
            get
            {
                return _players;
            }
            set
            {
                if (object.Equals(_players, value))
                {
                    return;
                }

                _players = value;
                OnPropertyChanged(nameof(Players));
            }
        }

        /// <summary>
        /// Covers periods 1 to 3 only. Any other period gives an empty label.
        /// </summary>
        public string HalfName
        {
            get
            {
                if (Fixture.CurrentPeriod == 1) return "1st HALF";
                if (Fixture.CurrentPeriod == 2) return "2nd HALF";
                if (Fixture.CurrentPeriod == 3) return "Extra Time";
                return "";
            }
        }

        /// <summary>
        /// The teal side alternates by half: in period 1 it is the tap-off side, and in period 2
        /// the other side. From period 3 on, neither side is teal, and AwayIsTeal mirrors this
        /// rule.
        /// </summary>
        public bool HomeIsTeal
        {
            get
            {
                if (Fixture.CurrentPeriod == 1)
                {
                    return Settings.FirstSideToTapOff == TeamSide.Home;
                }
                else
                {
                    if (Fixture.CurrentPeriod == 2)
                    {
                        return Settings.FirstSideToTapOff == TeamSide.Away;
                    }
                }
                return false;
            }
        }

        public bool AwayIsTeal
        {
            get
            {
                if (Fixture.CurrentPeriod == 1)
                {
                    return Settings.FirstSideToTapOff == TeamSide.Away;
                }
                else
                {
                    if (Fixture.CurrentPeriod == 2)
                    {
                        return Settings.FirstSideToTapOff == TeamSide.Home;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Handles the tap-off modal. Only "cpselection_a" and "cpselection_h" are acted on, in any
        /// letter case, and everything else, including null, is ignored.
        /// </summary>
        public ICommand ActionCommand
        {
            get
            {
                return new Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<string>(async (string action) =>
                {
                    if(action == null) return;

                    if(action.ToLower() == "cpselection_a" || action.ToLower() == "cpselection_h")
                    {
                        ShowTapOffSelectionModal = false;

                        string team = action.ToLower().Split('_').Last();

                        if(team == "a")
                        {
                            Settings.FirstSideToTapOff = TeamSide.Away;
                        }
                        if(team == "h")
                        {
                            Settings.FirstSideToTapOff = TeamSide.Home;
                        }

                        OnPropertyChanged(nameof(HomeIsTeal));
                        OnPropertyChanged(nameof(AwayIsTeal));

                        SaveSettings();

                        // After the choice is saved, the start press that opened the modal is
                        // re-run. This time the tap-off check passes and the clock starts.
                        MainCommand.Execute(null);
                    }
                });
            }
        }   

        public string TeamWithCpName
        {
            get
            {
                return _teamWithCpName;
            }
            set
            {
                if (string.Equals(_teamWithCpName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _teamWithCpName = value;
                OnPropertyChanged(nameof(TeamWithCpName));
            }
        }

        /// <summary>
        /// Set by MainCommand when no tap-off side is stored, and cleared once ActionCommand
        /// receives a choice.
        /// </summary>
        public bool ShowTapOffSelectionModal
        {
            get
            {
                return _showTapOffSelectionModal;
            }
            set
            {
                if (_showTapOffSelectionModal == value)
                {
                    return;
                }

                _showTapOffSelectionModal = value;
                OnPropertyChanged(nameof(ShowTapOffSelectionModal));
            }
        }

        private readonly FixtureTouchSettingStore _fixtureSettingStore;
        private readonly OfficialsService _officialsService;
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Created here as well as in OnAppearing, so background tasks started from the constructor
        /// path and OnInit have a token before the page first appears.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Set while RefreshFixtureDisputesAsync runs and cleared in its finally, so an error never
        /// leaves later refreshes blocked.
        /// </summary>
        private bool _isRefreshFixtureDisputesAsync;
        /// <summary>
        /// The team chosen by the last home or away add-point command. The player list shade loads
        /// players for this team.
        /// </summary>
        private int _pointForTeamId;
        private string _pointType;
        private Fixture _fixture;
        private TouchFixtureSettings _settings;
        private bool _resolvingDisputes;
        private string _awayOrgShortName;
        private int _currentMinute;
        private string _currentTime;
        private string _homeOrgShortName;
        private bool _isTimerRunning;
        private bool _isSubmittingScore;
        private string _submissionComment;
        private bool showConfirmScoreSubmission;
        private ScoreSummary _scoreSummary;
        private NewPointData _newPoint;
        private ICommand _mainCommand;
        private int? _editingPointId;
        private bool _showPointShade;
        private bool _showPlayerShade;
        private List<string> _players;
        private string _teamWithCpName;
        private bool _showTapOffSelectionModal;
    }
}
