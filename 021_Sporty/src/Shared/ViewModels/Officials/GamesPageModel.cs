/*
 * Drives a swipeable carousel of game fixtures for officials. It loads a page of fixtures closest
 * to today, picks a default one, and pages in earlier or later fixtures when the user reaches
 * either end. SelectedFixture is the state most members read; changing it through
 * SelectedFixtureChange or SetSelectedFixtureById raises the dependent notifications, raises
 * ScrollChangedEvent for the view and queues RefreshSelectedFixtureAsync. Scoring and team
 * selection branch on the user's admin and scorer permissions and push pages built by the page
 * factory. Unsent results and team sheets are tracked in flags that feed IssueText, and
 * SyncResultsCommand resubmits them once a connection is available.
 */
#region

using System.Collections.ObjectModel;
using System.Windows.Input;
using Acr.UserDialogs;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Data.Extensions;
using DevExpress.Maui.Core.Internal;
using Mapster;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Sporty.Application.Dal.Repository;
using Sporty.Application.Interfaces;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Maui;
using Sporty.Maui.Models;
using Sporty.Maui.Services;
using Sporty.Maui.Pages.Chats;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.Factories;
using Sporty.Shared.Pages.Officials;

#endregion

namespace Sporty.Shared.ViewModels.Officials
{
    public class GamesPageModel : BaseViewModel
    {
        private readonly ILogger<GamesPageModel> _logger;

        private readonly OfficialsRepository _officialsRepository;
        private readonly OfficialsService _officialsService;
        private readonly IFixturesService _fixturesService;
        private readonly IFixtureRepository _fixtureRepository;
        private readonly UserStore _userStore;
        private readonly IPageFactory _pageFactory;
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly IDeviceHelpers _deviceHelpers;
        private readonly IChatService _chatService;
        private readonly IMenuService _menuService;
        private readonly IScorerCodeService _scorerCodeService;
        private readonly IFixtureTeamSelectService _fixtureTeamSelectService;

        /// <summary>
        /// Every dependency comes from the service locator, so the locator must be configured
        /// before this view model is created. The trailing calls build the menu, create the bound
        /// commands, size the layout, read the chat setting and subscribe to fixture changes, so
        /// commands and flags are ready before the page binds.
        /// </summary>
        public GamesPageModel()
        {
            _logger = ServiceLocator.Current.GetInstance<ILogger<GamesPageModel>>();
            _deviceHelpers = ServiceLocator.Current.GetInstance<IDeviceHelpers>();
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
            OrganisationService = ServiceLocator.Current.GetInstance<IOrganisationService>();
            _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
            _userStore = ServiceLocator.Current.GetInstance<UserStore>();
            FixtureReportService = ServiceLocator.Current.GetInstance<IFixtureReportService>();
            _chatService = ServiceLocator.Current.GetInstance<IChatService>();
            _fixturesService = ServiceLocator.Current.GetInstance<IFixturesService>();

            _fixtureRepository = ServiceLocator.Current.GetInstance<IFixtureRepository>();
            _menuService = ServiceLocator.Current.GetInstance<IMenuService>();
            _officialsRepository = ServiceLocator.Current.GetInstance<OfficialsRepository>();
            _officialsService = ServiceLocator.Current.GetInstance<OfficialsService>();
            _scorerCodeService = ServiceLocator.Current.GetInstance<IScorerCodeService>();
            _fixtureTeamSelectService = ServiceLocator.Current.GetInstance<IFixtureTeamSelectService>();
            RegisterMenuOptions();
            SetCommands();
            SetBottomHeightAndDateMargin();
            SetChatEnabled();
            SubscribeToEvents();
        }

        private void SubscribeToEvents()
        {
            // Only the four result fields are copied from the broadcast fixture. The selected
            // fixture goes through SelectedFixtureChange so the bound labels recompute. Any other
            // matching fixture in the list is patched in place without raising notifications.
            MessageHub.Subscribe<Fixture>(this, "FixtureChanged", changedFixture =>
            {
                if (SelectedFixture != null && changedFixture.Id == SelectedFixture.Id)
                {
                    SelectedFixture.HomeScore = changedFixture.HomeScore;
                    SelectedFixture.AwayScore = changedFixture.AwayScore;
                    SelectedFixture.GameCompleted = changedFixture.GameCompleted;
                    SelectedFixture.GameScoreSubmittedToApi = changedFixture.GameScoreSubmittedToApi;
                    SelectedFixtureChange(SelectedFixture);
                }
                else if (Fixtures != null)
                {
                    foreach (var f in Fixtures)
                    {
                        if (f.Id == changedFixture.Id)
                        {
                            f.HomeScore = changedFixture.HomeScore;
                            f.AwayScore = changedFixture.AwayScore;
                            f.GameCompleted = changedFixture.GameCompleted;
                            f.GameScoreSubmittedToApi = changedFixture.GameScoreSubmittedToApi;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The menu list stays empty unless scorer code support is on and a user is signed in. The
        /// registered action opens the same scorer code prompt that LoadComplete uses.
        /// </summary>
        private void RegisterMenuOptions()
        {
            var menuItems = new List<MenuOptionModel>();
            if (AppSettings.HasScorerCodeSupport && UserStore.Current.HasActiveUser())
                menuItems.Add(new MenuOptionModel
                {
                    MenuText = "Team Access Code",
                    MenuAction = PromptUserForScorerCodeAsync
                });


            _menuService.RegisterOptions(menuItems);
        }

        /// <summary>
        /// Runs once from the constructor. These commands are stored through property setters. The
        /// other commands are created afresh on every property read.
        /// </summary>
        private void SetCommands()
        {
            TeamCircleSelectedCommand = new AsyncRelayCommand<int>(TeamCircleSelectedAsync);
            MapLocationCommand = new AsyncRelayCommand(MapLocationAsync);
            OpenChatsCommand = new AsyncRelayCommand(OpenChatsAsync);
            MenuCommand = new AsyncRelayCommand(_menuService.OpenMenuAsync);
            BackCommand = new AsyncRelayCommand(async () => { await NavigationService.PopAsync(true); });
        }

        public event EventHandler<ScrollChangeEvent> ScrollChangedEvent;

        /// <summary>
        /// Defaults used on most devices; SetBottomHeightAndDateMargin widens both on tall iOS
        /// screens.
        /// </summary>
        private Thickness _dateMargin = new(0, 10, 0, 0);
        private int _bottomHeight = 70;

        /// <summary>
        /// Height divided by Density gives the screen height in device-independent units. For
        /// example, 2532 px at density 3 is 844, above 800, so on iOS the bottom bar becomes 100
        /// high and the date gets a 50 top margin. Any other device keeps 70 and 10.
        /// </summary>
        private void SetBottomHeightAndDateMargin()
        {
            if (DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density > 800 && App.IsIos)
            {
                BottomHeight = 100;
                DateMargin = new Thickness(0, 50, 0, 0);
            }
        }

        /// <summary>
        /// Only an explicit false in the active organisation turns chat off. ChatEnabled's setter
        /// then refreshes the two combined chat flags.
        /// </summary>
        private void SetChatEnabled()
        {
            var organisation = OrganisationService.GetActiveOrganisation();
            ChatEnabled = organisation.ChatEnabled != false;
        }

        /// <summary>
        /// The &amp;&amp; binds tighter than ||, so a team admin always enters the branch, and a
        /// scorer enters it only when their permissions are something other than exactly ScoreOnly.
        /// Inside the branch, a game that is not over locally shows "Select Team For Game" until
        /// this user's side has a completed team sheet. A game that is over, or any other user,
        /// falls through to "View Team".
        /// </summary>
        public string BtnSelectTeamTitle
        {
            get
            {
                if (IsTeamAdmin || IsTeamScorer && SelectedFixture.ScorerPermissions != ScorerPermissions.ScoreOnly)
                {
                    if (!SelectedFixture!.IsGameOverLocally)
                        if (SelectedFixture.GetTeamSheetSubmission(SelectedFixture!.GetMySideTeamId()).IsTeamSheetCompleted)
                            return "View Team";
                        else
                            return "Select Team For Game";
                }

                return "View Team";
            }
        }

        /// <summary>
        /// Any scoring right or admin right on either side of the selected fixture allows scoring.
        /// With no selection nothing can be scored.
        /// </summary>
        public bool CanScore
        {
            get
            {
                if (SelectedFixture == null)
                    return false;

                return SelectedFixture.CanScoreAwayTeam ||
                       SelectedFixture.CanScoreHomeTeam ||
                       SelectedFixture.IsHomeTeamAdmin ||
                       SelectedFixture.IsAwayTeamAdmin;
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins. A missing team id of 0 on either side
        /// always disables scoring, even for admins. A scorer or admin can otherwise score, and
        /// anyone else is allowed through only once the game is over, so they can view it.
        /// ScoreGame shows its "No Score" alert when this is true.
        /// </summary>
        public bool DisableScore
        {
            get
            {
                if (SelectedFixture == null)
                    return true;

                if (SelectedFixture.AwayTeamId == 0 || SelectedFixture.HomeTeamId == 0) return true;

                if (SelectedFixture.IsTeamScorer || SelectedFixture.IsTeamAdmin) return false;

                if (SelectedFixture.IsGameOver) return false;


                return true;
            }
        }

        /// <summary>
        /// A new command is built on each read. When the forced check reports Online it shows a
        /// toast and starts a sync run straight away. Any other status shows an alert and leaves
        /// the unsent flags as they were.
        /// </summary>
        public override ICommand ForceConnectionCheckCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    var result = await AmIConnected(true);
                    if (result == ConnectionStatus.Online)
                    {
                        _dialogService.Toast("Back online", false);
                        SyncResultsCommand.Execute(null);
                    }
                    else
                    {
                        await _dialogService.AlertAsync("Sorry",
                            "I'm afraid the internet connection is still not stable. Please try again later.");
                    }
                });
            }
        }

        /// <summary>
        /// One local team chat opens its details directly, several open the chat home list, and
        /// none shows an alert instead of navigating.
        /// </summary>
        private async Task OpenChatsAsync()
        {
            var chats = _chatService.GetLocalTeamChats();
            if (chats.Count > 1)
                await _navigationService.PushAsync(new ChatHome());
            else if (chats.Count == 1)
                await _navigationService.PushAsync(new ChatDetails(chats.First()));
            else
                await _dialogService.AlertAsync("No teams for the current season", "Check again later");
        }

        /// <summary>
        /// Set while SyncResultsCommand runs. It is a field of the view model rather than of the
        /// command, so it also blocks the fresh command instance each read of SyncResultsCommand
        /// creates.
        /// </summary>
        private bool _offlineDataCheckInProgress;
        /// <summary>
        /// Makes LoadComplete's empty-list alerts appear at most once per view model instance, even
        /// though the page may call LoadComplete again.
        /// </summary>
        private bool _messagesDisplayed;

        /// <summary>
        /// The unsent flags are read from the local repositories before the connection check, so
        /// IssueText shows pending work even when offline. The run stops there if there are
        /// connection issues. Otherwise results and then team sheets are each submitted on a
        /// background task. After each one, the main thread re-reads its flag and refreshes the
        /// selected fixture. The OnMainThreadAsync calls are not awaited, so the finally block can
        /// clear the in-progress flag before those refreshes finish.
        /// </summary>
        public ICommand SyncResultsCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    if (_offlineDataCheckInProgress) return;
                    _offlineDataCheckInProgress = true;

                    try
                    {
                        // Reading both flags before the early return keeps the banner accurate
                        // while offline.
                        HasMatchResultsNotSent = _fixtureRepository.HasMatchResultsNotSent();
                        HasTeamSheetNotSent = _officialsRepository.HasTeamSheetsNotSent();
                        var issues = await IsOfflineOrHasPoorConnectionAsync();
                        OnPropertyChanged(nameof(IssueText));
                        OnPropertyChanged(nameof(HasIssues));
                        if (issues) return;

                        if (HasMatchResultsNotSent)
                            await Task.Run(async () =>
                            {
                                try
                                {
                                    // Stops a second results submit while one is running. If the
                                    // submit throws, the flag is reset in the catch below.
                                    if (IsSendingMatchResults) return;

                                    IsSendingMatchResults = true;
                                    await _officialsService.SubmitPendingGameScoresAsync(CancellationToken.None);
                                    IsSendingMatchResults = false;

                                    // Property changes and the fixture refresh go through the main
                                    // thread because they drive bound UI.
                                    _deviceHelpers.OnMainThreadAsync(async () =>
                                    {
                                        HasMatchResultsNotSent = _fixtureRepository.HasMatchResultsNotSent();
                                        OnPropertyChanged(nameof(IssueText));
                                        OnPropertyChanged(nameof(HasIssues));
                                        await RefreshSelectedFixtureAsync();
                                    });
                                }
                                catch (Exception ex)
                                {
                                    IsSendingMatchResults = false;
                                    _logger.LogError(ex,
                                        "Sync Error - submitting pending match results");
                                }
                            });

                        // Team sheets are only attempted after the results task has completed,
                        // because that task is awaited first. A failure in one does not stop the
                        // other, since each has its own catch.
                        if (HasTeamSheetNotSent)
                            await Task.Run(async () =>
                            {
                                try
                                {
                                    await _officialsService.SubmitPendingTeamSheetsAsync();
                                    _deviceHelpers.OnMainThreadAsync(async () =>
                                    {
                                        HasTeamSheetNotSent = _officialsRepository.HasTeamSheetsNotSent();
                                        OnPropertyChanged(nameof(IssueText));
                                        OnPropertyChanged(nameof(HasIssues));
                                        await RefreshSelectedFixtureAsync();
                                    });
                                }
                                catch (Exception ex)
                                {
                                    _logger.LogError(ex,
                                        "Sync Error - submitting pending team sheets");
                                }
                            });
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e, "Error syncing results");
                    }
                    finally
                    {
                        _offlineDataCheckInProgress = false;
                    }
                });
            }
        }

        /// <summary>
        /// While results are being sent, "SYNCING..." replaces everything else. Otherwise at most
        /// one connection item and one unsent item are joined with " - ". For example, offline with
        /// both kinds unsent gives "Offline - Results and Team Sheet not sent. Click here to
        /// retry". With no issues the result is an empty string.
        /// </summary>
        public string IssueText
        {
            get
            {
                var issues = new List<string>();

                if (IsSendingMatchResults)
                    return "SYNCING...";

                if (IsOffline)
                    issues.Add("Offline");
                else if (HasPoorConnection)
                    issues.Add("Poor Connection");

                if (HasTeamSheetNotSent && HasMatchResultsNotSent)
                    issues.Add("Results and Team Sheet not sent. Click here to retry");
                else if (HasMatchResultsNotSent)
                    issues.Add("Results not sent. Click here to retry");
                else if (HasTeamSheetNotSent)
                    issues.Add("Team Sheet not sent. Click here to retry");

                return string.Join(" - ", issues);
            }
        }

        /// <summary>
        /// Held false while RefreshSelectedFixtureAsync is checking the team sheet, so the view
        /// button cannot open a sheet that is about to change. IsCheckingTeamSheet's setter
        /// re-raises this property.
        /// </summary>
        public bool CanViewTeam
        {
            get
            {
                if (IsCheckingTeamSheet) return false;
                if (SelectedFixture == null) return false;
                if (SelectedFixture?.IsTeamAdmin == true) return true;

                if (SelectedFixture?.IsTeamScorer == true) return true;

                return false;
            }
        }

        public bool IsTeamEditingEnabled
        {
            get
            {
                if (SelectedFixture == null)
                    return false;

                // Only admins may edit, and only before the game is over; scorers never get
                // editing here.
                return SelectedFixture.IsTeamAdmin && !SelectedFixture.IsGameOver;
            }
        }

        public string ScoreTitle
        {
            get
            {
                // Any recorded completion switches the label to viewing, even for admins.
                // ScoreGame makes the same choice when it opens the view page for completed games.
                if (SelectedFixture == null || SelectedFixture.GameCompleted != null) return "View Score";

                if (SelectedFixture.IsTeamScorer || SelectedFixture.IsTeamAdmin) return "Score Game";

                return "View Score";
            }
        }

        /// <summary>
        /// The scroll to the selected fixture is posted to the main thread after a 100 ms delay,
        /// which gives the carousel time to lay out. It runs on every call, while the alerts below
        /// are shown only on the first call. The date test compares with midnight today, so a game
        /// earlier today still counts as upcoming.
        /// </summary>
        public async Task LoadComplete()
        {
            var currentDate = DateTime.Now;

            if (SelectedFixture != null)
                _deviceHelpers.BeginInvokeOnMainThread(async void () =>
                {
                    await Task.Delay(100);
                    InvokeScrollEvent(SelectedFixture.Id, false);
                });

            if (_messagesDisplayed) return;
            _messagesDisplayed = true;

            // With an empty list, a user who may enter a scorer code is prompted for one. Anyone
            // else is told they have no upcoming fixtures.
            if (!Fixtures.Any())
            {
                if (_scorerCodeService.CanPromptUserForScorerCode())
                {
                    await PromptUserForScorerCodeAsync();
                }
                else
                {
                    await DialogService.AlertAsync(
                        null,
                        "Your login does not have any upcoming fixtures.");
                }
            }
            else if (!Fixtures.Any(x => x.GameStart >= currentDate.Date))
            {
                await DialogService.AlertAsync(
                    null,
                    "No upcoming games published.");
            }
        }

        /// <summary>
        /// IsLoading stays true for the whole prompt, including the navigation callback. The
        /// callback pushes a new GamesPage and then calls Remove&lt;GamesPage&gt; on the navigation
        /// service.
        /// </summary>
        private async Task PromptUserForScorerCodeAsync()
        {
            IsLoading = true;
            await _scorerCodeService.PromptUserForScorerCodeAsync( async () =>
            {
                await _navigationService.PushAsync(new GamesPage());
                _navigationService.Remove<GamesPage>();
            });

            IsLoading = false;
        }

        public async Task RefreshBasicFixturesListAsync()
        {
            await _fixturesService.UpdateFixtureList();
        }

        /// <summary>
        /// Fixtures are mapped to FixtureUi with Mapster after the chat service has added its local
        /// chat users to them. When nothing is returned and chat is on, ChatHome is inserted under
        /// this page and the stack pops to it. The empty list is still assigned afterwards.
        /// SelectDefaultFixture then picks the starting fixture and scrolls to it.
        /// </summary>
        public async Task LoadFixturesClosestToDateAsync()
        {
            var fixtures = await _fixturesService.GetPageOfFixturesClosestToDate();

            _chatService.AddLocalDeviceChatTeamUsersToFixturesForTeams(fixtures);
            if (fixtures.Count == 0 && ChatEnabled)
            {
                _navigationService.InsertBeforeCurrent(new ChatHome());
                await _navigationService.PopToAsync<ChatHome>();
            }

            Fixtures = new ObservableCollection<FixtureUi>(fixtures.Adapt<FixtureUi[]>());
            OnPropertyChanged(nameof(Fixtures));
            SelectDefaultFixture();
        }

        /// <summary>
        /// Nothing runs while offline or on a poor connection, and IsCheckingTeamSheet stays
        /// unchanged. The result sync, paging check and team sheet update run concurrently. A
        /// fixture with a bye also has its details re-fetched. The fixture id is captured before
        /// the awaits.
        /// </summary>
        public async Task RefreshSelectedFixtureAsync()
        {
            if (SelectedFixture == null) return;
            if (await IsOfflineOrHasPoorConnectionAsync()) return;

            var fixtureId = SelectedFixture.Id;

            IsCheckingTeamSheet = true;

            var tasks = new List<Task>
            {
                _officialsService.SyncGameResultIfNeeded(fixtureId, CancellationToken.None, true),
                CheckForNextPageOfFixturesAsync(fixtureId),
                UpdateTeamSheetAsync(SelectedFixture)
            };

            if (SelectedFixture.HasBye)
                tasks.Add(_fixturesService.UpdateFixturesAsync(new List<int> { SelectedFixture.Id }));

            await Task.WhenAll(tasks);

            // If the stored fixture no longer has a bye, an opponent has been assigned, so the
            // whole list is reloaded and reselected rather than patching the one card.
            if (SelectedFixture.HasBye && !_fixtureRepository.GetFixture(SelectedFixture.Id).HasBye)
            {
                await LoadFixturesClosestToDateAsync();
                return;
            }

            IsCheckingTeamSheet = false;
            // Re-raises the dependent properties even though the same fixture object is being set
            // again; the SelectedFixture setter alone would return early on the same reference.
            SelectedFixtureChange(SelectedFixture);
        }

        /// <summary>
        /// Paging only happens when the given fixture is at an end of the list and the service
        /// reports more fixtures on that side. Both ends can load in one call. Inserting earlier
        /// fixtures at the front shifts indices; for example, the first fixture moves from index 0
        /// to 10 after ten are prepended. For that reason the scroll event is raised again for the
        /// same fixture id.
        /// </summary>
        public async Task CheckForNextPageOfFixturesAsync(int fixtureId)
        {
            var refreshFixturesList = false;

            if (Fixtures.LastOrDefault()?.Id == fixtureId && _fixturesService.HasMoreFixturesAfterCurrent(fixtureId))
            {
                IsLoading = true;
                var newFixtures = await _fixturesService.GetPageOfFixturesAfterCurrent(fixtureId);
                _chatService.AddLocalDeviceChatTeamUsersToFixturesForTeams(newFixtures);
                Fixtures.AddRange(newFixtures.Adapt<FixtureUi[]>());
                refreshFixturesList = true;
            }

            if (Fixtures.FirstOrDefault()?.Id == fixtureId && _fixturesService.HasMoreFixturesBeforeCurrent(fixtureId))
            {
                IsLoading = true;
                var newFixtures = await _fixturesService.GetPageOfFixturesBeforeCurrent(fixtureId);
                _chatService.AddLocalDeviceChatTeamUsersToFixturesForTeams(newFixtures);
                Fixtures.InsertRange(0, newFixtures.Adapt<FixtureUi[]>());
                refreshFixturesList = true;
            }

            if (refreshFixturesList)
            {
                // Copying into a new collection gives the Fixtures setter a different reference.
                // Its Equals check then passes and it raises HasNoFixtures and the related
                // notifications.
                var newFixturesList = new ObservableCollection<FixtureUi>();
                foreach (var newFixture in Fixtures)
                    newFixturesList.Add(newFixture);

                Fixtures = newFixturesList;
                OnPropertyChanged(nameof(Fixtures));
                InvokeScrollEvent(fixtureId, false);
                // Keeps IsLoading true for a further 700 ms after the scroll is raised.
                await Task.Delay(700);
            }

            IsLoading = false;
        }

        /// <summary>
        /// Checks run in order: no selection, a disabled score, and then an already completed game,
        /// which opens the view-only score page. Users with scoring or admin rights pass the team
        /// sheet, date and reports checks before reaching the score page. Everyone else gets the
        /// view page.
        /// </summary>
        public async Task ScoreGame()
        {
            if (SelectedFixture == null) return;

            if (DisableScore)
            {
                UserDialogs.Instance.Alert("A score has not been submitted, Please try again later.", "No Score", "OK");
                return;
            }

            if (SelectedFixture.GameCompleted != null)
            {
                IsLoading = true;
                await Task.Yield();

                var page = _pageFactory.GetViewScorePage(SelectedFixture);
                await NavigationService.PushAsync(page);
                IsLoading = false;
                return;
            }


            if (SelectedFixture.CanScoreAwayTeam || SelectedFixture.CanScoreHomeTeam || SelectedFixture.IsTeamAdmin)
            {
                var mySideTeamSheetSubmission = SelectedFixture.GetTeamSheetSubmission(SelectedFixture.GetMySideTeamId());
                // The bitwise test is zero only when the ScoreOnly flag is absent. Score-only
                // users skip the team sheet requirement, while others whose side has no completed
                // sheet are sent to team selection.
                if ((SelectedFixture.ScorerPermissions & ScorerPermissions.ScoreOnly) == 0 &&
                    SelectedFixture.TeamSheetRequiredForScoring && !mySideTeamSheetSubmission.IsTeamSheetCompleted)
                {
                    await _dialogService.AlertAsync("Sorry", "Unable to score game until team sheet has been submitted");
                    await SelectTeam();
                    return;
                }

                // Compares calendar dates only, so any game not starting today needs an extra
                // confirmation. Cancelling returns without navigating.
                if (SelectedFixture.GameStart.Date != DateTime.Now.Date)
                    if (!await _dialogService.ConfirmAsync("Warning",
                            "You are attempting to score a game that is not being played today.  Are you sure you want to proceed?",
                            "Score Game", "Cancel"))
                        return;

                try
                {
                    var scorePage = _pageFactory.GetScorePage(SelectedFixture);
                    // When the organisation uses final scoring but the factory produced a live
                    // scoring page, the confirmation overlay is shown instead. Its commands
                    // (LiveScoreCommand, FinalScoreCommand and CloseScoreGameCommand) carry the
                    // flow on from there.
                    var scorePageIsFinal = scorePage.GetType() == typeof(ScoreFinalPage);
                    var scorePageIsGeneric = scorePage.GetType() == typeof(ScoreGenericGamePage);
                    var isFinalScore = OrganisationService.GetActiveOrganisation().FinalScoringEnabled;

                    if (!scorePageIsFinal && !scorePageIsGeneric && isFinalScore)
                    {
                        ShowFinalScoreConfirmation = true;
                        return;
                    }


                    if (await MustSubmitReportsCheck()) return;
                    await NavigationService.PushAsync(scorePage);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error loading score page");
                }
            }
            else
            {
                IsLoading = true;
                await Task.Yield();
                var page = _pageFactory.GetViewScorePage(SelectedFixture);
                await NavigationService.PushAsync(page);
                IsLoading = false;
            }
        }

        /// <summary>
        /// True only when the user can act for both sides, each through admin rights or the
        /// matching scorer flag. For example, home admin plus the AwayTeam scorer flag qualifies,
        /// while home admin alone does not. It reads SelectedFixture directly, so callers need a
        /// selection.
        /// </summary>
        public bool AllowMultipleTeamAdmin()
        {
            return (SelectedFixture.IsHomeTeamAdmin || SelectedFixture.ScorerPermissions.HasFlag(ScorerPermissions.HomeTeam))
                   && (SelectedFixture.IsAwayTeamAdmin || SelectedFixture.ScorerPermissions.HasFlag(ScorerPermissions.AwayTeam));
        }

        /// <summary>
        /// Returns early while no fixture is selected or a team sheet check is in progress. Admins,
        /// and scorers whose permissions are not exactly ScoreOnly, can choose a side when they
        /// hold both. A game over locally with no result status opens the read-only sheet, a
        /// completed sheet opens the team sheet page, and otherwise the team builder opens if the
        /// selection service allows it. Exact ScoreOnly users choose a side to view read-only.
        /// </summary>
        public async Task SelectTeam()
        {
            if (SelectedFixture == null || IsCheckingTeamSheet) return;

            if (SelectedFixture.IsTeamAdmin || SelectedFixture.IsTeamScorer && SelectedFixture.ScorerPermissions != ScorerPermissions.ScoreOnly)
            {
                var teamId = SelectedFixture.GetMySideTeamId();
                // If the current user is a team admin for both teams, get them to select which team
                if (AllowMultipleTeamAdmin())
                {
                    var result = await PresentTeamChooserAsync();
                    if (result == null) return;
                    teamId = result.Value;
                }

                var teamSheetSubmission = SelectedFixture.GetTeamSheetSubmission(teamId);

                if (SelectedFixture.IsGameOverLocally && SelectedFixture.ResultStatus == SkedFixtureResultStatus.None)
                {
                    await NavigationService.PushAsync(new TeamSheetPageReadOnly(SelectedFixture.Id, teamId));
                    return;
                }

                if (teamSheetSubmission.IsTeamSheetCompleted)
                {
                    await NavigationService.PushAsync(_pageFactory.GetTeamSheetPage(SelectedFixture, teamId, true));
                    return;
                }


                if (await _fixtureTeamSelectService.CanSelectTeamAsync(SelectedFixture))
                    await NavigationService.PushAsync(_pageFactory.GetTeamBuilderPage(SelectedFixture, teamId, true));
            }
            else if (SelectedFixture.ScorerPermissions == ScorerPermissions.ScoreOnly)
            {
                var result = await PresentTeamChooserAsync();
                if (result == null) return;
                await NavigationService.PushAsync(new TeamSheetPageReadOnly(SelectedFixture.Id, result.Value));
            }
            else
            {
                await DialogService.AlertAsync("No Access", "Your login does not have permission for this action");
            }
        }

        /// <summary>
        /// The chosen label is matched back to a team id. Cancel or a dismissed sheet matches
        /// neither label and gives null. If both labels are identical, the home team wins.
        /// </summary>
        private async Task<int?> PresentTeamChooserAsync()
        {
            var home = SelectedFixture.HomeTeamOrgName + ": " + SelectedFixture.HomeTeamName;
            var away = SelectedFixture.AwayTeamOrgName + ": " + SelectedFixture.AwayTeamName;
            var result = await UserDialogs.Instance.ActionSheetAsync("Select team", "Cancel", null, default, home, away);
            if (result == home)
                return SelectedFixture.HomeTeamId;

            if (result == away)
                return SelectedFixture.AwayTeamId;

            return null;
        }

        /// <summary>
        /// Signed-out users get no response. The tapped team id goes straight to the read-only
        /// sheet without checking it belongs to the fixture.
        /// </summary>
        public async Task TeamCircleSelectedAsync(int teamId)
        {
            if (!_userStore.HasActiveUser()) return;
            if (SelectedFixture == null) return;

            await NavigationService.PushAsync(new TeamSheetPageReadOnly(SelectedFixture.Id, teamId));
        }

        /// <summary>
        /// Sets the carousel arrow flags from the position. For example, with 5 fixtures, position
        /// 0 gives no left and a right arrow, and position 4 gives a left arrow only, since 4 is
        /// not below 4. An empty list clears both. Exceptions are swallowed.
        /// </summary>
        public void UpdateHasMore(int carouselPosition)
        {
            try
            {
                if (Fixtures.Count > 0 && carouselPosition > 0)
                    HasMoreLeft = true;
                else
                    HasMoreLeft = false;

                if (Fixtures.Count > 0 && (Fixtures.Count - 1) > carouselPosition)
                    HasMoreRight = true;
                else
                    HasMoreRight = false;
            }
            catch (Exception)
            {
            }
        }

        public ICommand PrevNextCommand
        {
            get
            {
                // The index comes from GetFixtureIndex, which returns 0 for a missing fixture.
                // Left from there tries index -1, which ElementAtOrDefault turns into no change,
                // and Right moves to index 1.
                return new RelayCommand<string>(value =>
                {
                    var index = GetFixtureIndex(SelectedFixture);
                    if (value.EqualsAny("Left"))
                        SetSelectedFixtureByIndex(index - 1);

                    if (value.EqualsAny("Right")) SetSelectedFixtureByIndex(index + 1);
                });
            }
        }

        /// <summary>
        /// Only Confirmed or Amended fixtures open the map. Others return silently, and fixtures
        /// without GPS data show an alert instead.
        /// </summary>
        private async Task MapLocationAsync()
        {
            if (SelectedFixture == null) return;
            if (SelectedFixture.Status != SkedFixtureStatus.Confirmed &&
                SelectedFixture.Status != SkedFixtureStatus.Amended) return;

            if (SelectedFixture.HasLocationGps == false)
            {
                await DialogService.AlertAsync("No location", "There is no GPS data set for that location.");
                return;
            }

            var lat = SelectedFixture.LocationLat;
            var lng = SelectedFixture.LocationLng;

            await NavigationService.PushAsync(new MapPage(SelectedFixture.Location, lat, lng));
        }

        /// <summary>
        /// Skipped once the fixture records a team sheet sent to the API. A side value of BothTeams
        /// is skipped. For each remaining team, the sheet is rebuilt from the API; when one exists,
        /// its submission is marked completed and saved. A null result writes null into
        /// TeamSheetSentToApi. The stored fixture is re-read and updated separately from the
        /// in-memory one. A failure for one team is caught and the loop continues with the next.
        /// </summary>
        private async Task UpdateTeamSheetAsync(Fixture fixture)
        {
            if (fixture.TeamSheetSentToApi != null) return;

            var fixtureId = fixture.Id;
            var teamsToUpdate = new[] { fixture.GetMySideTeamId() };
            if (AllowMultipleTeamAdmin())
                teamsToUpdate = new[] { fixture.HomeTeamId, fixture.AwayTeamId };

            foreach (var teamId in teamsToUpdate)
                try
                {
                    var side = fixture.GetSideForTeamId(teamId);
                    if (side == TeamSide.BothTeams) continue;

                    var result = await _officialsService.BuildTeamSheetFromApi(fixtureId, teamId, side);

                    fixture.TeamSheetSentToApi = result?.SubmissionTime;
                    if (result != null)
                    {
                        var teamSheetSubmission = fixture.GetTeamSheetSubmission(teamId);
                        teamSheetSubmission.IsTeamSheetCompleted = true;
                        teamSheetSubmission.TeamSheetSentToApi = result.SubmissionTime;
                        teamSheetSubmission.TeamSheetSubmittedBy = result.SubmittedByUserName;
                        teamSheetSubmission.Save();
                    }


                    var freshFixture = _fixtureRepository.GetFixture(fixtureId);
                    freshFixture.TeamSheetSentToApi = result?.SubmissionTime;
                    _fixtureRepository.AddOrUpdateFixture(freshFixture);
                }
                catch (Exception)
                {
                }
        }

        /// <summary>
        /// Backs the overlay that ScoreGame shows when final scoring applies to a live scoring
        /// page.
        /// </summary>
        private bool _ShowFinalScoreConfirmation;

        public bool ShowFinalScoreConfirmation
        {
            get => _ShowFinalScoreConfirmation;
            set
            {
                if (_ShowFinalScoreConfirmation == value) return;

                _ShowFinalScoreConfirmation = value;
                OnPropertyChanged(nameof(ShowFinalScoreConfirmation));
            }
        }

        public ICommand CloseScoreGameCommand
        {
            get { return new RelayCommand(() => { ShowFinalScoreConfirmation = false; }); }
        }

        /// <summary>
        /// Hides the overlay first, so a report redirect or a failure does not leave it showing. It
        /// then opens the factory's normal score page, and a failure to build or push it is
        /// ignored.
        /// </summary>
        public ICommand LiveScoreCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    ShowFinalScoreConfirmation = false;
                    if (await MustSubmitReportsCheck()) return;

                    try
                    {
                        var scorePage = _pageFactory.GetScorePage(SelectedFixture);
                        await NavigationService.PushAsync(scorePage);
                    }
                    catch (Exception)
                    {
                    }
                });
            }
        }

        /// <summary>
        /// Returns true when the caller must stop because the user has just been sent to the
        /// reports page. That only happens when the app setting is on, at least one report exists,
        /// and some report is incomplete. With no reports, scoring goes ahead.
        /// </summary>
        private async Task<bool> MustSubmitReportsCheck()
        {
            if (!AppSettings.MustSubmitReportsBeforeScore) return false;

            var reports = await FixtureReportService.LoadFixtureReportsAsync(SelectedFixture.Id);

            if (reports.Length == 0) return false;

            if (reports.All(x => x.IsCompleted) == false)
            {
                // Go to reports
                await DialogService.AlertAsync("Reports Required",
                    "Please submit your Game Reports before submitting your score");
                await NavigationService.PushAsync(_pageFactory.GetFixtureReportsPage(SelectedFixture));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Skips the live page and resolves the generic score page model, with the selected fixture
        /// and dispute resolution off, for entering only a final result.
        /// </summary>
        public ICommand FinalScoreCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    ShowFinalScoreConfirmation = false;
                    if (await MustSubmitReportsCheck()) return;


                    var incompletePage = _pageFactory.ResolvePageForModel<ScoreGenericGamePageModel>(model =>
                    {
                        model.Fixture = SelectedFixture;
                        model.IsResolvingDisputes = false;
                    });
                    await NavigationService.PushAsync(incompletePage);
                });
            }
        }

        public int GetFixtureIndex(Fixture fixture)
        {
            if (fixture == null)
                return 0;

            return GetFixtureIndexById(fixture.Id);
        }

        /// <summary>
        /// A fixture not in the list counts as index 0 rather than -1, so callers always get a
        /// usable index.
        /// </summary>
        private int GetFixtureIndexById(int fixtureId)
        {
            var foundIndex = Fixtures.FindIndex(x => x.Id == fixtureId);

            if (foundIndex == -1)
                return 0;

            return foundIndex;
        }

        /// <summary>
        /// Picks the first fixture starting today or later, since times are compared with midnight;
        /// if none does, it picks the last and most recent fixture. For example, with games on
        /// Monday, Wednesday and Friday, Thursday selects Friday and Saturday also falls back to
        /// Friday.
        /// </summary>
        private void SelectDefaultFixture()
        {
            if (!Fixtures.Any())
                return;

            var currentDate = DateTime.Now;
            var selectedFixture = Fixtures.FirstOrDefault(x => x.GameStart >= currentDate.Date) ??
                                  Fixtures.LastOrDefault();

            if (selectedFixture != null)
            {
                SelectedFixtureChange(selectedFixture);
                InvokeScrollEvent(SelectedFixture.Id, false);
            }
        }

        /// <summary>
        /// Out-of-range indices, including -1, yield null and leave the selection unchanged.
        /// </summary>
        public void SetSelectedFixtureByIndex(int index, bool animated = true)
        {
            var newFixture = Fixtures.ElementAtOrDefault(index);
            if (newFixture != null)
                SetSelectedFixtureById(newFixture.Id, animated);
        }

        /// <summary>
        /// After selecting and scrolling, it queues a refresh on the main thread. That refresh may
        /// load more fixtures when the user reaches an end of the list.
        /// </summary>
        private void SetSelectedFixtureById(int fixtureId, bool animated = true)
        {
            var fixture = Fixtures.FirstOrDefault(x => x.Id == fixtureId);

            if (fixture == null)
                return;

            SelectedFixtureChange(fixture);
            InvokeScrollEvent(fixtureId, animated);

            _deviceHelpers.BeginInvokeOnMainThread(async void () => { await RefreshSelectedFixtureAsync(); });
        }

        /// <summary>
        /// The index is looked up in the current list and the fixture is captured, so the arrow
        /// flags and the event use the same position even after the list is replaced.
        /// </summary>
        public void InvokeScrollEvent(int fixtureId, bool animated = true)
        {
            var fixture = Fixtures.FirstOrDefault(x => x.Id == fixtureId);
            var index = Fixtures.IndexOf(fixture);
            if (fixture == null)
                return;

            _deviceHelpers.BeginInvokeOnMainThread(() =>
            {
                UpdateHasMore(index);
                ScrollChangedEvent?.Invoke(this, new ScrollChangeEvent(fixture, index, animated));
            });
        }


        /// <summary>
        /// Raises notifications even when the same instance is reassigned, which the
        /// SelectedFixture setter alone skips. This is how in-place field changes reach the bound
        /// labels.
        /// </summary>
        private void SelectedFixtureChange(FixtureUi newFixture)
        {
            SelectedFixture = newFixture;
            OnPropertyChanged(nameof(SelectedFixture));
            OnPropertyChanged(nameof(Fixtures));
            OnPropertyChanged(nameof(IsRefreshing));
            OnPropertyChanged(nameof(BtnSelectTeamTitle));
            OnPropertyChanged(nameof(SelectedKickOffTime));
            OnPropertyChanged(nameof(SelectedLocation));
            OnPropertyChanged(nameof(ScoreTitle));
        }

        public async Task RefreshChatTeamsAsync()
        {
            await _chatService.GetSyncedChatTeamsAsync();
        }

        private ObservableCollection<FixtureUi> _Fixtures;

        /// <summary>
        /// Assigning a new collection refreshes the empty-state flags and the prev/next command.
        /// Adding or inserting into the existing collection does not raise these.
        /// </summary>
        public ObservableCollection<FixtureUi> Fixtures
        {
            get => _Fixtures;
            set
            {
                if (Equals(_Fixtures, value))
                    return;

                _Fixtures = value;
                OnPropertyChanged(nameof(HasNoFixtures));
                OnPropertyChanged(nameof(ChatEnabledAndHasNoFixtures));
                OnPropertyChanged(nameof(PrevNextCommand));
                OnPropertyChanged(nameof(Fixtures));
            }
        }

        private FixtureUi _SelectedFixture;

        /// <summary>
        /// Reference equality guards the setter, so changing fields on the current fixture raises
        /// nothing here. SelectedFixtureChange covers that case.
        /// </summary>
        public FixtureUi SelectedFixture
        {
            get => _SelectedFixture;
            set
            {
                if (Equals(_SelectedFixture, value))
                    return;

                _SelectedFixture = value;
                OnPropertyChanged(nameof(SelectedDate));
                OnPropertyChanged(nameof(SelectedKickOffTime));
                OnPropertyChanged(nameof(SelectedLocation));
                OnPropertyChanged(nameof(ChatEnabledAndNotLoggedInFixtureUser));
                OnPropertyChanged(nameof(IsTeamAdmin));
                OnPropertyChanged(nameof(BtnSelectTeamTitle));
                OnPropertyChanged(nameof(IsTeamScorer));
                OnPropertyChanged(nameof(CanScore));
                OnPropertyChanged(nameof(DisableScore));
                OnPropertyChanged(nameof(CanViewTeam));
                OnPropertyChanged(nameof(IsTeamEditingEnabled));
                OnPropertyChanged(nameof(ScoreTitle));
                OnPropertyChanged(nameof(PrevNextCommand));
                OnPropertyChanged(nameof(SelectedFixture));
            }
        }

        public Thickness DateMargin
        {
            get => _dateMargin;
            set
            {
                if (_dateMargin == value) return;

                _dateMargin = value;
                OnPropertyChanged(nameof(DateMargin));
            }
        }

        public int BottomHeight
        {
            get => _bottomHeight;
            set
            {
                if (_bottomHeight == value) return;

                _bottomHeight = value;
                OnPropertyChanged(nameof(BottomHeight));
            }
        }

        public string SelectedDate => SelectedFixture?.GameStartDay;

        public string SelectedKickOffTime => SelectedFixture?.GameStartTimeOnly;

        public string SelectedLocation => SelectedFixture?.Location;

        private bool _ChatEnabled;

        private readonly IOrganisationService OrganisationService;
        private readonly IFixtureReportService FixtureReportService;

        public bool ChatEnabled
        {
            get => _ChatEnabled;
            set
            {
                if (_ChatEnabled == value)
                    return;

                _ChatEnabled = value;
                OnPropertyChanged(nameof(ChatEnabledAndHasNoFixtures));
                OnPropertyChanged(nameof(ChatEnabledAndNotLoggedInFixtureUser));
                OnPropertyChanged(nameof(ChatEnabled));
            }
        }

        /// <summary>
        /// True only for an assigned, empty list that is not loading, with chat enabled.
        /// </summary>
        public bool ChatEnabledAndHasNoFixtures => ChatEnabled && HasNoFixtures;

        /// <summary>
        /// A selected fixture where the signed-in user is not a fixture user, with chat enabled.
        /// </summary>
        public bool ChatEnabledAndNotLoggedInFixtureUser => ChatEnabled && SelectedFixture != null &&
                                                            SelectedFixture.IsLoggedInUser == false;

        /// <summary>
        /// Drives the banner's visibility. IssueText can still show "SYNCING..." when this is
        /// false.
        /// </summary>
        public bool HasIssues => IsOffline || HasPoorConnection || HasTeamSheetNotSent || HasMatchResultsNotSent;

        private bool _HasMatchResultsNotSent;

        /// <summary>
        /// Its setter re-raises HasIssues and IssueText so the banner follows changes made during
        /// sync.
        /// </summary>
        public bool HasMatchResultsNotSent
        {
            get => _HasMatchResultsNotSent;
            set
            {
                if (_HasMatchResultsNotSent == value) return;

                _HasMatchResultsNotSent = value;
                OnPropertyChanged(nameof(HasIssues));
                OnPropertyChanged(nameof(IssueText));
                OnPropertyChanged(nameof(HasMatchResultsNotSent));
            }
        }

        private bool _HasMoreLeft;

        public bool HasMoreLeft
        {
            get => _HasMoreLeft;
            set
            {
                if (_HasMoreLeft == value) return;

                _HasMoreLeft = value;
                OnPropertyChanged(nameof(HasMoreLeft));
            }
        }

        private bool _HasMoreRight;

        public bool HasMoreRight
        {
            get => _HasMoreRight;
            set
            {
                if (_HasMoreRight == value) return;

                _HasMoreRight = value;
                OnPropertyChanged(nameof(HasMoreRight));
            }
        }


        private bool _HasTeamSheetNotSent;

        public bool HasTeamSheetNotSent
        {
            get => _HasTeamSheetNotSent;
            set
            {
                if (_HasTeamSheetNotSent == value) return;

                _HasTeamSheetNotSent = value;
                OnPropertyChanged(nameof(HasIssues));
                OnPropertyChanged(nameof(IssueText));
                OnPropertyChanged(nameof(HasTeamSheetNotSent));
            }
        }

        private bool _IsSendingMatchResults;

        /// <summary>
        /// Its setter re-raises IssueText because "SYNCING..." overrides every other issue text
        /// while results are being sent.
        /// </summary>
        public bool IsSendingMatchResults
        {
            get => _IsSendingMatchResults;
            set
            {
                if (_IsSendingMatchResults == value) return;

                _IsSendingMatchResults = value;
                OnPropertyChanged(nameof(IssueText));
                OnPropertyChanged(nameof(IsSendingMatchResults));
            }
        }

        public bool IsTeamAdmin => SelectedFixture?.IsTeamAdmin == true;

        public bool IsTeamScorer => SelectedFixture?.IsTeamScorer == true;

        private bool _IsCheckingTeamSheet;

        /// <summary>
        /// Set during RefreshSelectedFixtureAsync. While true it blocks SelectTeam and hides the
        /// view-team action through CanViewTeam.
        /// </summary>
        public bool IsCheckingTeamSheet
        {
            get => _IsCheckingTeamSheet;
            set
            {
                if (_IsCheckingTeamSheet == value) return;

                _IsCheckingTeamSheet = value;
                OnPropertyChanged(nameof(CanViewTeam));
                OnPropertyChanged(nameof(IsCheckingTeamSheet));
            }
        }

        private bool _IsRefreshing;

        public bool IsRefreshing
        {
            get => _IsRefreshing;
            set
            {
                if (_IsRefreshing == value) return;

                _IsRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        /// <summary>
        /// False while loading or before the first list is assigned, so the empty state does not
        /// flash during the initial load.
        /// </summary>
        public bool HasNoFixtures => IsNotLoading && Fixtures != null && !Fixtures.Any();

        /// <summary>
        /// This and the following command properties are assigned once in SetCommands and then only
        /// read by bindings.
        /// </summary>
        private ICommand _OpenChatsCommand;

        public ICommand OpenChatsCommand
        {
            get => _OpenChatsCommand;
            set
            {
                if (Equals(_OpenChatsCommand, value))
                    return;

                _OpenChatsCommand = value;
                OnPropertyChanged(nameof(OpenChatsCommand));
            }
        }

        private ICommand _MapLocationCommand;

        public ICommand MapLocationCommand
        {
            get => _MapLocationCommand;
            set
            {
                if (Equals(_MapLocationCommand, value))
                    return;

                _MapLocationCommand = value;
                OnPropertyChanged(nameof(MapLocationCommand));
            }
        }

        private ICommand _TeamCircleSelectedCommand;

        public ICommand TeamCircleSelectedCommand
        {
            get => _TeamCircleSelectedCommand;
            set
            {
                if (Equals(_TeamCircleSelectedCommand, value))
                    return;

                _TeamCircleSelectedCommand = value;
                OnPropertyChanged(nameof(TeamCircleSelectedCommand));
            }
        }

        private ICommand _BackCommand;

        public ICommand BackCommand
        {
            get => _BackCommand;
            set
            {
                if (Equals(_BackCommand, value))
                    return;

                _BackCommand = value;
                OnPropertyChanged(nameof(BackCommand));
            }
        }

        private ICommand _MenuCommand;

        public ICommand MenuCommand
        {
            get => _MenuCommand;
            set
            {
                if (Equals(_MenuCommand, value))
                    return;

                _MenuCommand = value;
                OnPropertyChanged(nameof(MenuCommand));
            }
        }
    }
}
