/*
 * Drives a team chat screen: it shows the chat's messages newest first, sends new ones, loads
 * older pages and manages emoji reactions and read receipts. Load fills the members, statuses and
 * the first 32 messages from local storage, then syncs the members and messages remotely and
 * starts Firestore listeners. The listeners add messages and status changes through the
 * InsertMessageForDisplay and ProcessMessageSeenByMembers callbacks. Messages, Statuses,
 * TeamMembers and CurrentUsers are shared by all of these steps. Each message passes through
 * ProcessMessageForDisplay, which sets its date separator, sender grouping, posting users and
 * seen-by list from its older neighbour.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Maui.Core.Internal;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Newtonsoft.Json;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Interfaces;
using Sporty.Application.Models.Chat;
using Sporty.Application.Services;
using Sporty.Maui.Models;
using Sporty.Maui.Pages.Chats;
using Sporty.Maui.Services;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;

namespace Sporty.Maui.ViewModels.Chats;

public class ChatDetailsPageViewModel : BindableModel
{
    private readonly IChatService _chatService;
    private readonly INavigationService _navigationService;
    private readonly IFirestoreService _firestoreService;
    private readonly TeamChatMessageFetcher _teamChatMessageFetcher;
    private readonly IMenuService _menuService;
    private readonly IDeviceHelpers _deviceHelpers;
    private readonly IScorerCodeService _scorerCodeService;
    private readonly IPageFactory _pageFactory;

    /// <summary>
    /// Page size for the first screen of messages, and also the threshold at which a remote
    /// catch-up is dropped and replaced by a fresh page.
    /// </summary>
    private const int _initialPageSize = 32;
    /// <summary>
    /// Page size used by each LoadMoreMessagesCommand run.
    /// </summary>
    private const int _pageSize = 16;

    private string _messageContent;
    private bool _hasLoaded;
    /// <summary>
    /// Starts true so older messages can be requested until the fetcher reports there are none
    /// left.
    /// </summary>
    private bool _moreMessagesToLoad = true;
    private bool _loadingMoreMessages;
    private bool _reactionsPopupShown;
    private TeamChat _teamChat;
    /// <summary>
    /// The team members that belong to this device, as chosen by GetCurrentUsers. They are used
    /// when sending, reacting, removing reactions and spotting the user's own messages.
    /// </summary>
    private List<TeamChatMember2> _currentUsers;
    private bool _viewReactionsPopupShown;
    private List<TeamMemberReactions> _reactionsForMessage;
    private List<TeamMemberReactions> _reactionsToView;
    private List<MessageReactionSummary> _reactionFilters;
    private ObservableCollection<TeamChatMessage> _messages = new ObservableCollection<TeamChatMessage>();
    private ObservableCollection<TeamChatMemberStatus> _statuses = new ObservableCollection<TeamChatMemberStatus>();
    private ObservableCollection<TeamChatMember2> _teamMembers = new ObservableCollection<TeamChatMember2>();
    /// <summary>
    /// Id of the message whose reactions are being changed or viewed. ReactionTappedCommand and
    /// RemoveReactionsForUserCommand read it, so it must be set before either command runs.
    /// </summary>
    private string _messageIdForReaction;
    private ICommand _menuCommand;

    public event EventHandler MessageAddedEvent;

    /// <summary>
    /// Services come from the global service locator, not the constructor. TeamChat is assigned
    /// before the fetcher is built because the fetcher takes its TeamId.
    /// </summary>
    public ChatDetailsPageViewModel(TeamChat teamChat)
    {
        _chatService = ServiceLocator.Current.GetInstance<IChatService>();
        _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
        _firestoreService = ServiceLocator.Current.GetInstance<IFirestoreService>();
        _menuService = ServiceLocator.Current.GetInstance<IMenuService>();
        _deviceHelpers = ServiceLocator.Current.GetInstance<IDeviceHelpers>();
        _scorerCodeService = ServiceLocator.Current.GetInstance<IScorerCodeService>();
        _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();

        TeamChat = teamChat;
        _teamChatMessageFetcher = new TeamChatMessageFetcher(TeamChat.TeamId, _initialPageSize);

        SetupMenu();
    }

    /// <summary>
    /// Adds the access code option only when scorer codes are supported and a user is active. The
    /// list is still registered when it is empty, and MenuCommand always opens the menu service's
    /// menu.
    /// </summary>
    private void SetupMenu()
    {
        var options = new List<MenuOptionModel>();

        if (AppSettings.HasScorerCodeSupport && UserStore.Current.HasActiveUser())
        {
            options.Add(new MenuOptionModel { MenuText = "Team Access Code", MenuAction = PromptUserForScorerCodeAsync });
        }

        _menuService.RegisterOptions(options);

        MenuCommand = new AsyncRelayCommand(_menuService.OpenMenuAsync);
    }

    /// <summary>
    /// The callback logs in again through the chat service, then puts a fresh chat page under this
    /// one and pops this page, so the user lands on the rebuilt chat list.
    /// </summary>
    private async Task PromptUserForScorerCodeAsync()
    {
        await _scorerCodeService.PromptUserForScorerCodeAsync(async () =>
        {
            await _chatService.LoginAsync(false, true);

            // Refresh the chat page to show the chats they now have access to, if new ones have been added
            var chatPage = _pageFactory.GetChatPage();
            _navigationService.InsertBeforeCurrent(chatPage);
            await _navigationService.PopAsync();
        });
    }

    /// <summary>
    /// The setter also raises HasMessageContent, because that value is computed from this text and
    /// has no field of its own.
    /// </summary>
    public string MessageContent
    {
        get => _messageContent;
        set
        {
            if (string.Equals(_messageContent, value))
            {
                return;
            }

            _messageContent = value;
            OnPropertyChanged(nameof(HasMessageContent));
            OnPropertyChanged(nameof(MessageContent));
        }
    }

    public bool HasLoaded
    {
        get => _hasLoaded;
        set
        {
            if (_hasLoaded == value)
            {
                return;
            }

            _hasLoaded = value;
            OnPropertyChanged(nameof(ShowInitialMessage));
            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    public bool MoreMessagesToLoad
    {
        get => _moreMessagesToLoad;
        set
        {
            if (_moreMessagesToLoad == value)
            {
                return;
            }

            _moreMessagesToLoad = value;
            OnPropertyChanged(nameof(MoreMessagesToLoad));
        }
    }

    public bool LoadingMoreMessages
    {
        get => _loadingMoreMessages;
        set
        {
            if (_loadingMoreMessages == value)
            {
                return;
            }

            _loadingMoreMessages = value;
            OnPropertyChanged(nameof(NotLoadingMoreMessages));
            OnPropertyChanged(nameof(ShowInitialMessage));
            OnPropertyChanged(nameof(LoadingMoreMessages));
        }
    }

    public bool NotLoadingMoreMessages => !LoadingMoreMessages;

    /// <summary>
    /// True only after the first load has finished, while no older page is loading and the list is
    /// empty. For example, HasLoaded = true, LoadingMoreMessages = false and 0 messages gives true.
    /// </summary>
    public bool ShowInitialMessage => HasLoaded && NotLoadingMoreMessages && !Messages.Any();

    public bool ReactionsPopupShown
    {
        get => _reactionsPopupShown;
        set
        {
            if (_reactionsPopupShown == value)
            {
                return;
            }

            _reactionsPopupShown = value;
            OnPropertyChanged(nameof(ReactionsPopupShown));
        }
    }

    public TeamChat TeamChat
    {
        get => _teamChat;
        set
        {
            if (Equals(_teamChat, value))
            {
                return;
            }

            _teamChat = value;
            OnPropertyChanged(nameof(TeamMembersCountDisplay));
            // Raising change for a command property makes bindings read its getter again, and each
            // read builds a new command instance.
            OnPropertyChanged(nameof(HandleToggleUserDisplayOverrideCommand));
            OnPropertyChanged(nameof(TeamChat));
        }
    }

    private List<TeamChatMember2> CurrentUsers
    {
        get => _currentUsers;
        set
        {
            if (Equals(_currentUsers, value))
            {
                return;
            }

            _currentUsers = value;
            OnPropertyChanged(nameof(RemoveReactionsForUserCommand));
            OnPropertyChanged(nameof(CurrentUsers));
        }
    }

    public bool ViewReactionsPopupShown
    {
        get => _viewReactionsPopupShown;
        set
        {
            if (_viewReactionsPopupShown == value)
            {
                return;
            }

            _viewReactionsPopupShown = value;
            OnPropertyChanged(nameof(ViewReactionsPopupShown));
        }
    }

    public List<TeamMemberReactions> ReactionsForMessage
    {
        get => _reactionsForMessage;
        set
        {
            if (Equals(_reactionsForMessage, value))
            {
                return;
            }

            _reactionsForMessage = value;
            OnPropertyChanged(nameof(FilterViewedReactionsCommand));
            OnPropertyChanged(nameof(RemoveReactionsForUserCommand));
            OnPropertyChanged(nameof(ReactionsForMessage));
        }
    }

    public List<TeamMemberReactions> ReactionsToView
    {
        get => _reactionsToView;
        set
        {
            if (Equals(_reactionsToView, value))
            {
                return;
            }

            _reactionsToView = value;
            OnPropertyChanged(nameof(RemoveReactionsForUserCommand));
            OnPropertyChanged(nameof(ReactionsToView));
        }
    }

    public List<MessageReactionSummary> ReactionFilters
    {
        get => _reactionFilters;
        set
        {
            if (Equals(_reactionFilters, value))
            {
                return;
            }

            _reactionFilters = value;
            OnPropertyChanged(nameof(FilterViewedReactionsCommand));
            OnPropertyChanged(nameof(ReactionFilters));
        }
    }

    public ObservableCollection<TeamChatMessage> Messages
    {
        get => _messages;
        set
        {
            if (Equals(_messages, value))
            {
                return;
            }

            _messages = value;
            OnPropertyChanged(nameof(ShowInitialMessage));
            OnPropertyChanged(nameof(RemoveReactionsForUserCommand));
            OnPropertyChanged(nameof(HandleToggleUserDisplayOverrideCommand));
            OnPropertyChanged(nameof(Messages));
        }
    }

    public ObservableCollection<TeamChatMemberStatus> Statuses
    {
        get => _statuses;
        set
        {
            if (Equals(_statuses, value))
            {
                return;
            }

            _statuses = value;
            OnPropertyChanged(nameof(HandleToggleUserDisplayOverrideCommand));
            OnPropertyChanged(nameof(Statuses));
        }
    }

    public ObservableCollection<TeamChatMember2> TeamMembers
    {
        get => _teamMembers;
        set
        {
            if (Equals(_teamMembers, value))
            {
                return;
            }

            _teamMembers = value;
            OnPropertyChanged(nameof(TeamMembersCountDisplay));
            OnPropertyChanged(nameof(HandleToggleUserDisplayOverrideCommand));
            OnPropertyChanged(nameof(TeamMembers));
        }
    }

    /// <summary>
    /// Shows the chat's recorded MemberCount unless more members are loaded than that. MemberCount
    /// 12 with 10 loaded shows 12, and with 14 loaded it shows 14. With no TeamChat it falls back
    /// to the loaded count.
    /// </summary>
    public int TeamMembersCountDisplay => TeamChat != null && TeamMembers.Count <= TeamChat.MemberCount
        ? TeamChat.MemberCount
        : TeamMembers.Count;

    public string MessageIdForReaction
    {
        get => _messageIdForReaction;
        set
        {
            if (string.Equals(_messageIdForReaction, value))
            {
                return;
            }

            _messageIdForReaction = value;
            OnPropertyChanged(nameof(RemoveReactionsForUserCommand));
            OnPropertyChanged(nameof(MessageIdForReaction));
        }
    }

    /// <summary>
    /// Toggles the tapped reaction for every current user before the server answers. If the service
    /// returns false, the same toggle is applied again to undo the change in the UI.
    /// </summary>
    public ICommand ReactionTappedCommand
    {
        get =>
            new AsyncRelayCommand<string>(async reaction =>
            {
                // Does nothing when the selected message is not among the loaded messages.
                var message = Messages.FirstOrDefault(m => m.Id == MessageIdForReaction);
                if (message == null)
                {
                    return;
                }

                ReactionsPopupShown = false;

                AddOrRemoveUserReactionToMessage(message, reaction);

                var sentReaction= await _chatService.ReactToMessageAsync(TeamChat.TeamId, message.Id, reaction);

                if (!sentReaction)
                {
                    //Reverse the change from the UI, as the user doesn't have sufficient permissions
                    AddOrRemoveUserReactionToMessage(message, reaction);
                }
            });
    }

    /// <summary>
    /// Each user keeps at most one reaction. Tapping the one they already have clears their list,
    /// and tapping another replaces it. For example, ["X"] with a tap on X gives [], and ["X"] with
    /// a tap on Y gives ["Y"].
    /// </summary>
    private void AddOrRemoveUserReactionToMessage(TeamChatMessage message, string reaction)
    {
        foreach (var currentUser in CurrentUsers)
        {
            var reactionsList = GetUserReactionsForMessage(message, currentUser);

            if (reactionsList.Contains(reaction))
            {
                reactionsList.Clear();
            }
            else
            {
                reactionsList.Clear();
                reactionsList.Add(reaction);
            }
        }

        // The dictionary was changed in place through the lists, so a deep copy is assigned back
        // to give the property a new instance. ReactionsJson is then serialized from that copy so
        // the two stay in step.
        message.Reactions = message.Reactions.DeepClone();

        message.ReactionsJson = JsonConvert.SerializeObject(message.Reactions);
    }

    /// <summary>
    /// Creates the dictionary when it is null. If the user id has no entry, an empty list is stored
    /// under it, so changes made to the returned list land in the message's dictionary.
    /// </summary>
    private List<string> GetUserReactionsForMessage(TeamChatMessage message, TeamChatMember2 user)
    {
        message.Reactions ??= [];

        if (message.Reactions.TryGetValue(user.Id.ToString(), out var reactions))
        {
            return reactions;
        }

        reactions = [];
        message.Reactions[user.Id.ToString()] = reactions;

        return reactions;
    }

    /// <summary>
    /// Builds the reactions popup data. Each team member's reactions are joined with spaces,
    /// members with none are dropped, and the list is ordered with device users first, then by
    /// name.
    /// </summary>
    public void InitialiseReactionsToView(ReactionsClickedEventArgs args)
    {
        MessageIdForReaction = args.MessageId;

        var reactionsForMessage = TeamMembers
            .Select(m => new TeamMemberReactions
            {
                TeamChatMember = m,
                Reactions = args.Reactions.TryGetValue(m.Id.ToString(), out var value) ?
                    string.Join(" ", value) : string.Empty
            })
            .Where(r => r.Reactions.Length > 0)
            .OrderByDescending(r => r.TeamChatMember.IsDeviceUser)
            .ThenBy(r => r.TeamChatMember.Name)
            .ToList();

        ReactionsForMessage = reactionsForMessage;
        ReactionsToView = reactionsForMessage;

        // The ALL filter comes first and is selected. Then there is one filter for each distinct
        // joined string. Members A "X", B "X" and C "Y" give ALL 3, X 2 and Y 1. A member holding
        // "X Y" would form a separate group.
        ReactionFilters =
        [
            new MessageReactionSummary
            {
                Reaction = "ALL",
                Count = ReactionsForMessage.Count,
                IsSelected = true
            },
            .. ReactionsForMessage
                .Where(r => r.Reactions.Length > 0)
                .GroupBy(r => r.Reactions)
                .Select(g => new MessageReactionSummary
                {
                    Reaction = g.Key,
                    Count = g.Count()
                })
        ];
    }

    /// <summary>
    /// Moves the selection to the filter whose Reaction matches. ALL shows every entry. Any other
    /// value keeps the entries whose joined string contains it, so "X" also matches "X Y".
    /// </summary>
    public ICommand FilterViewedReactionsCommand
    {
        get =>
            new Command<string>(reaction =>
            {
                var currentSelected = ReactionFilters.FirstOrDefault(f => f.IsSelected);
                if (currentSelected != null)
                {
                    currentSelected.IsSelected = false;
                }

                var toSelect = ReactionFilters.FirstOrDefault(f => f.Reaction == reaction);
                if (toSelect != null)
                {
                    toSelect.IsSelected = true;
                }

                if (reaction == "ALL")
                {
                    ReactionsToView = ReactionsForMessage;
                }
                else
                {
                    ReactionsToView = ReactionsForMessage.Where(r => r.Reactions.Contains(reaction)).ToList();
                }
            });
    }

    /// <summary>
    /// Works only when the id belongs to a current user who is a device user. Other members'
    /// reactions cannot be removed from here.
    /// </summary>
    public ICommand RemoveReactionsForUserCommand
    {
        get =>
            new Command<int>(teamMemberId =>
            {
                if (!CurrentUsers.Any(u => u.Id == teamMemberId && u.IsDeviceUser))
                {
                    return;
                }

                // ReactionTappedCommand deep clones the Reactions property and saves it to the message, to persist the change.
                if (Messages.FirstOrDefault(m => m.Id == MessageIdForReaction) != null)
                {
                    var memberReaction = ReactionsForMessage.FirstOrDefault(r => r.TeamChatMember.Id == teamMemberId);
                    // Runs the tap command with the member's joined reactions, so current users
                    // holding that reaction have it cleared and the change is sent to the server.
                    ReactionTappedCommand?.Execute(memberReaction?.Reactions);
                }

                ReactionsForMessage = ReactionsForMessage.Where(r => r.TeamChatMember.Id != teamMemberId).ToList();
                ReactionsToView = ReactionsToView.Where(r => r.TeamChatMember.Id != teamMemberId).ToList();

                // Closing the popup empties both lists anyway, so the filtering above only matters
                // until that runs.
                CloseViewReactions?.Execute(null);
            });
    }

    public ICommand CloseViewReactions
    {
        get =>
            new Command(_ =>
            {
                ViewReactionsPopupShown = false;
                ReactionsForMessage = [];
                ReactionsToView = [];
            });
    }

    public bool HasMessageContent => !MessageContent.IsNullOrWhiteSpace();

    /// <summary>
    /// Blank or whitespace-only input is ignored. The message is credited to all current users
    /// through a comma-separated id list and is shown at once with a UTC timestamp.
    /// </summary>
    public void OnMessageCompleted(string messageContent)
    {
        if (messageContent.IsNullOrWhiteSpace())
        {
            return;
        }

        var message = new TeamChatMessage
        {
            UserIdsCsv = string.Join(",", CurrentUsers.Select(u => u.Id).ToList()),
            TeamId = TeamChat.TeamId,
            Message = messageContent.Trim(),
            Date = DateTime.UtcNow,
            PostingUserIsCurrentUser = true
        };
        // Inserted before the send completes, so the message appears immediately. If the service
        // reports failure it is removed again.
        InsertMessageForDisplay(message);

        Task.Run(async () =>
        {
            var success = await _chatService.SendMessageAsync(TeamChat.TeamId, message.Message);

            if (!success)
            {
                // The send runs on a thread-pool thread, so the removal is sent back to the main thread.
                _deviceHelpers.BeginInvokeOnMainThread(() => Messages.Remove(message));
            }
        });
    }

    public ICommand OpenTeamMembersCommand
    {
        get =>
            new AsyncRelayCommand(async () =>
            {
                // The members page gets the member list and whether any current user has a
                // permission other than None.
                await _navigationService.PushAsync(new ChatMembers(TeamMembers, CurrentUsers.Any(m => m.Permission != GarmeRen.Officials.PlayerTeamPermission.None)), isAnimated: false);
            });
    }

    public ICommand MenuCommand
    {
        get => _menuCommand;
        set
        {
            if (Equals(_menuCommand, value))
            {
                return;
            }

            _menuCommand = value;
            OnPropertyChanged(nameof(MenuCommand));
        }
    }

    public ICommand LoadMoreMessagesCommand
    {
        get =>
            new AsyncRelayCommand(async () =>
            {
                // Prevents a second page request while one is running, and any request before Load
                // has finished.
                if (!HasLoaded || LoadingMoreMessages)
                {
                    return;
                }

                LoadingMoreMessages = true;

                await Task.Run(async () =>
                {
                    // The list is newest first, so the last item is the oldest loaded message, and
                    // its date is the cut-off for the earlier page.
                    var lastMessage = Messages.LastOrDefault();

                    if (lastMessage == null)
                    {
                        // With no messages there is nothing earlier to ask for, so paging is
                        // switched off.
                        _deviceHelpers.BeginInvokeOnMainThread(() =>
                        {
                            MoreMessagesToLoad = false;
                            LoadingMoreMessages = false;
                        });

                        return;
                    }

                    var earlierMessages = await _teamChatMessageFetcher.GetEarlierMessages(lastMessage.Date, _pageSize);


                    _deviceHelpers.BeginInvokeOnMainThread(() =>
                    {
                        // All collection and flag updates are sent back to the main thread.
                        // ProcessTeamMemberStatuses runs again because read dates may match
                        // messages that have just arrived.
                        AddEarlierMessagesForDisplay(earlierMessages);

                        ProcessTeamMemberStatuses();

                        MoreMessagesToLoad = _teamChatMessageFetcher.MoreMessagesToFetch;

                        LoadingMoreMessages = false;
                    });

                });

            });
    }



    /// <summary>
    /// Makes one status per member, copying the member's last-read and typing dates.
    /// </summary>
    private ICollection<TeamChatMemberStatus> GetStatusesFromTeamMembers() => TeamMembers.Select(m => new TeamChatMemberStatus
    {
        TeamId = m.TeamId,
        UserId = m.Id,
        LastReadDateUtc = m.LastReadDateUtc,
        UserTypingDateUtc = m.UserTypingDateUtc
    }).ToList();

    /// <summary>
    /// When logged in, prefers device users whose permission is not None. If there are none, or the
    /// user is not logged in, every device user is returned.
    /// </summary>
    private List<TeamChatMember2> GetCurrentUsers()
    {
        if (TokenHelper.IsLoggedIn())
        {
            var userTeamMembers = TeamMembers.Where(t => t.IsDeviceUser && t.Permission != GarmeRen.Officials.PlayerTeamPermission.None).ToList();
            if (userTeamMembers.Any())
            {
                return userTeamMembers;
            }
        }

        return TeamMembers.Where(t => t.IsDeviceUser).ToList();
    }

    /// <summary>
    /// The first call fills the chat. Later calls only refresh each message's posting users against
    /// the current TeamMembers and CurrentUsers. Unload does not reset HasLoaded.
    /// </summary>
    public async Task Load()
    {
        if (HasLoaded)
        {
            foreach (var message in Messages)
            {
                ProcessMessageSender(message);
            }

            return;
        }

        // Set before loading so ShowInitialMessage stays false while messages are still arriving.
        LoadingMoreMessages = true;

        InitialiseChatFromLocalData();

        await InitialiseChatFromRemoteData();

        ProcessTeamMemberStatuses();

        HasLoaded = true;
        LoadingMoreMessages = false;
    }

    /// <summary>
    /// Handles statuses whose read date has not yet been placed on a message. A status only counts
    /// as handled once a loaded message has exactly its LastReadDateUtc. Statuses pointing at
    /// older, unloaded messages stay pending until a later page brings that message in.
    /// </summary>
    private void ProcessTeamMemberStatuses()
    {
        var statusesToProcess = Statuses
            .Where(s => !s.HasLastReadDateBeenSet)
            .ToList();

        if (!statusesToProcess.Any())
        {
            return;
        }

        var messagesAffected = Messages.Where(m => statusesToProcess.Any(s => s.LastReadDateUtc == m.Date))
            .ToDictionary(m => m, m => statusesToProcess.Where(s => s.LastReadDateUtc == m.Date).ToList());

        foreach (var group in messagesAffected)
        {
            ProcessMessageSeenByMembers(group.Key);

            foreach (var status in group.Value)
            {
                status.HasLastReadDateBeenSet = true;
            }
        }
    }

    private void InitialiseChatFromLocalData()
    {
        // Local data is shown first so the screen has content before the remote sync finishes.
        TeamMembers.AddRange(_chatService.GetLocalTeamChatMembers(TeamChat.TeamId));

        Statuses.AddRange(GetStatusesFromTeamMembers());

        CurrentUsers = GetCurrentUsers();

        var latestMessages = _chatService.GetLocalTeamChatMessagesEarlierThan(TeamChat.TeamId, DateTime.UtcNow, _initialPageSize);

        InsertLatestMessagesForDisplay(latestMessages);
    }

    private async Task InitialiseChatFromRemoteData()
    {
        // Fetch team members from the DB or API and replace the local collection if any have changed
        var syncedTeamMembers = await _chatService.GetSyncedTeamChatMembersAsync(TeamChat);

        // An empty result keeps the local members. Otherwise members, current users and statuses
        // are rebuilt together so they describe the same people.
        if (syncedTeamMembers.Any())
        {
            TeamMembers.Clear();
            TeamMembers.AddRange(syncedTeamMembers);
            CurrentUsers = GetCurrentUsers();

            Statuses.Clear();
            Statuses.AddRange(GetStatusesFromTeamMembers());
        }

        // The listener callbacks get the shared collections and two of this class's methods.
        // Everything below runs only when Init returns true.
        if (await _firestoreService.Init(TeamChat.FirestoreToken, TeamMembers, Messages, Statuses, InsertMessageForDisplay, ProcessMessageSeenByMembers))
        {
            // A null date is passed when no messages are loaded.
            var latestMessages = await _firestoreService.GetRemoteMessagesLaterThanDateForTeam(TeamChat.TeamId, Messages.FirstOrDefault()?.Date);

            // There has been a gap between previous sync and now - show the latest 32 messages
            if (latestMessages.Count > _initialPageSize)
            {
                var earlierMessages = await _teamChatMessageFetcher.GetEarlierMessages(DateTime.UtcNow, _initialPageSize);

                Messages.Clear();
                AddEarlierMessagesForDisplay(earlierMessages);
            }
            else if (latestMessages.Count > 0)
            {
                InsertLatestMessagesForDisplay(latestMessages);
            }

            // The first message is the newest. With no messages this is the default DateTime
            // value.
            var latestMessageDate = Messages.Select(m => m.Date).FirstOrDefault();

            //Only the users who haven't read the latest message should be updated
            var currentUsersWhoDontNeedReadStatus = TeamMembers
                .Where(m => m.IsDeviceUser)
                .Where(m => m.LastReadDateUtc is null || m.LastReadDateUtc < latestMessageDate)
                .ToList();

            if (currentUsersWhoDontNeedReadStatus.Any())
            {
                // Set the most recent message as being the latest that the specified users have seen
                await _firestoreService.SetLastSeenDateOnStatusForUsers(
                    latestMessageDate,
                    currentUsersWhoDontNeedReadStatus,
                    TeamChat.TeamId);
            }

            // Max over the nullable LastUpdatedDate gives null when Messages is empty, and the
            // listener then takes every message. Otherwise it starts from the latest
            // LastUpdatedDate, so only later changes arrive through the callbacks.
            _firestoreService.ListenForFirestoreMessageChanges(TeamChat.TeamId, Messages.Max(m => m.LastUpdatedDate));
            _firestoreService.ListenForFirestoreStatusChanges(TeamChat.TeamId);
        }
    }

    /// <summary>
    /// Appends an older page to the end of the newest-first list. Each message's older neighbour is
    /// the next item in the same page. For the last item Get is given an index past the end, and a
    /// null neighbour makes the message show its timestamp.
    /// </summary>
    private void AddEarlierMessagesForDisplay(List<TeamChatMessage> newMessages)
    {
        for (var i = 0; i < newMessages.Count; i++)
        {
            // This is the position the message will hold after AddRange, so index 0, which fires
            // the scroll event, happens only when the list was empty.
            var index = Messages.Count + i;
            var message = newMessages[i];
            var previousMessage = newMessages.Get(i + 1);

            ProcessMessageForDisplay(message, previousMessage!, index);
        }

        Messages.AddRange(newMessages);
    }

    /// <summary>
    /// Puts newer messages at the top. Neighbours are looked up only within the new batch, and the
    /// index is Messages.Count + i, so the scroll event fires only when the list was empty
    /// beforehand.
    /// </summary>
    private void InsertLatestMessagesForDisplay(List<TeamChatMessage> newMessages)
    {
        for (var i = 0; i < newMessages.Count; i++)
        {
            var index = Messages.Count + i;
            var message = newMessages[i];
            var previousMessage = newMessages.Get(i + 1);

            ProcessMessageForDisplay(message, previousMessage!, index);
        }

        Messages.InsertRange(0, newMessages);
    }

    private void InsertMessageForDisplay(TeamChatMessage newMessage)
    {
        // Counts the messages strictly newer than the new one, which gives its newest-first
        // position. With dates 10:05, 10:03 and 10:01, a 10:04 message gets index 1. A message
        // with an equal date goes before the existing one.
        var messagesPrecedingIndex = Messages.TakeWhile(m => m.Date > newMessage.Date).Count();

        // A message older than every loaded one, where the index equals Count, is not inserted
        // unless the list is empty. Such a message belongs to pages not yet loaded.
        if (messagesPrecedingIndex != Messages.Count || Messages.Count == 0)
        {
            // The message currently at that position is the newest older one, so it becomes the
            // new message's neighbour.
            var previousMessage = Messages.Get(messagesPrecedingIndex);

            ProcessMessageForDisplay(newMessage, previousMessage!, messagesPrecedingIndex);

            Messages.Insert(messagesPrecedingIndex, newMessage);
        }
    }

    /// <summary>
    /// The order is scroll, then grouping, then senders, then seen-by. Grouping needs only the
    /// neighbour, but the seen-by list needs the Statuses and TeamMembers already in place.
    /// </summary>
    private void ProcessMessageForDisplay(
        TeamChatMessage currentMessage, TeamChatMessage previousMessage, int index)
    {
        ProcessMessageScrollToBottom(index);

        ProcessMessageTimestampAndPrevious(currentMessage, previousMessage);

        ProcessMessageSender(currentMessage);

        ProcessMessageSeenByMembers(currentMessage);
    }

    /// <summary>
    /// A member is listed under a message only when their last-read date equals that message's date
    /// exactly. Each member therefore appears under one message, the one where they stopped
    /// reading. Names are sorted.
    /// </summary>
    private void ProcessMessageSeenByMembers(TeamChatMessage message)
    {
        var userIdsForMessage = Statuses.Where(s => s.LastReadDateUtc == message.Date).Select(s => s.UserId).ToList();

        if (!userIdsForMessage.Any())
        {
            message.MembersSeenBy = [];
            return;
        }

        message.MembersSeenBy = TeamMembers
            .Where(m => userIdsForMessage.Contains(m.Id))
            .OrderBy(m => m.Name)
            .ToList();
    }

    /// <summary>
    /// Index 0 is the newest position, so only a message placed at the top raises the event.
    /// </summary>
    private void ProcessMessageScrollToBottom(int index)
    {
        if (index == 0)
        {
            MessageAddedEvent.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A timestamp is shown when the message's local calendar date is later than its neighbour's.
    /// Same-sender grouping needs equal UserIdsCsv and no timestamp. For example, the same sender
    /// at 23:50 and then at 00:10 the next day is shown with a timestamp and is not grouped. The
    /// neighbour's NextMessageSameSender is set to match.
    /// </summary>
    private void ProcessMessageTimestampAndPrevious(TeamChatMessage currentMessage, TeamChatMessage? previousMessage)
    {
        if (previousMessage != null)
        {
            currentMessage.ShowTimestamp = currentMessage.Date.ToLocalTime().Date > previousMessage.Date.ToLocalTime().Date;
            currentMessage.PreviousMessageSameSender = currentMessage.UserIdsCsv == previousMessage.UserIdsCsv && !currentMessage.ShowTimestamp;
            previousMessage.NextMessageSameSender = currentMessage.PreviousMessageSameSender;
        }
        else
        {
            currentMessage.ShowTimestamp = true;
        }
    }



    private void ProcessMessageSender(TeamChatMessage currentMessage)
    {
        // Entries that are not integers are skipped, so an empty CSV gives no ids and no posting
        // users.
        var userIds = currentMessage.UserIdsCsv
            .Split(",")
            .Where(u => int.TryParse(u, out _))
            .Select(u => int.Parse(u))
            .ToList();

        // The posting users are ordered by highest permission, then role, then name, all
        // descending.
        var postingUsers = TeamMembers.Where(m => userIds.Contains(m.Id)).ToList()
            .OrderByDescending(m => m.Permission)
            .ThenByDescending(m => m.Role)
            .ThenByDescending(m => m.Name)
            .ToList();

        currentMessage.PostingUsers = postingUsers;

        // Uses the equality that TeamChatMember2 provides to check whether any sender is one of
        // this device's users.
        currentMessage.PostingUserIsCurrentUser = currentMessage.PostingUsers.Intersect(CurrentUsers).Any();
    }

    /// <summary>
    /// Stops the Firestore listeners and signs out. The collections and HasLoaded are left as they
    /// are.
    /// </summary>
    public async Task Unload()
    {
        await _firestoreService.SignOutAndStopListeningAsync();
    }

    /// <summary>
    /// Turning the override off just returns. Turning it on clears it from every other message, so
    /// at most one message shows the seen-by summary.
    /// </summary>
    public ICommand HandleToggleUserDisplayOverrideCommand =>
        new RelayCommand<TeamChatMessage>(message =>
        {
            message.IsUserDisplayOverrideSet = !message.IsUserDisplayOverrideSet;

            if (!message.IsUserDisplayOverrideSet)
            {
                return;
            }

            // Reset all others back to default display
            foreach (var displayedMessage in Messages)
            {
                if (displayedMessage.Id != message.Id)
                {
                    displayedMessage.IsUserDisplayOverrideSet = false;
                }
            }

            // Counts statuses read at or after this message, unlike the seen-by list, which needs
            // an exact date match.
            var userIdsThatHaveSeenMessage = Statuses
                .Where(s => s.LastReadDateUtc >= message.Date)
                .Select(s => s.UserId)
                .ToList();

            // Compared against TeamMembersCountDisplay. With 12 members, 12 readers gives
            // "everyone", 11 gives "everyone except" plus the first member missing from the list,
            // and fewer gives the readers' names sorted.
            if (userIdsThatHaveSeenMessage.Count == TeamMembersCountDisplay)
            {
                message.MembersSeenByNameSummary = "everyone";
            }
            else if (userIdsThatHaveSeenMessage.Count == TeamMembersCountDisplay - 1)
            {
                var userNotSeenMessage = TeamMembers.FirstOrDefault(m => !userIdsThatHaveSeenMessage.Contains(m.Id));
                message.MembersSeenByNameSummary = $"everyone except {userNotSeenMessage?.Name}";
            }
            else
            {
                var namesInList = TeamMembers
                    .Where(m => userIdsThatHaveSeenMessage.Contains(m.Id))
                    .ToList();

                message.MembersSeenByNameSummary = string.Join(", ",
                    namesInList.Select(m => m.Name).OrderBy(n => n));
            }
        });
}
