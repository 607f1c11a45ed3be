/*
 * Backs the chat home page. The constructor resolves services from the service locator, fills
 * TeamDetails from the team chats stored on the device, registers the menu options and builds the
 * commands. Load then refreshes the list from the server when the connection allows, and on its
 * first run prompts for a team access code if no teams are known. A successful access code logs in
 * to chat and swaps this page for a freshly built chat page, so the whole setup runs again with
 * the new teams.
 */
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using GarmeRen;
using Sporty.Maui.Models;
using Sporty.Shared.ViewModels;
using Sporty.Application.Services;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.Stores;
using Sporty.Application.Dal.PersistenceModels.Chat;
using System.Windows.Input;

namespace Sporty.Maui.ViewModels.Chats;

public class ChatHomePageViewModel : BaseViewModel
{
    #region Public Properties

    private List<TeamChat> _teamDetails;

    public List<TeamChat> TeamDetails
    {
        get => _teamDetails;
        set
        {
            // Only a different list instance triggers notifications; changing items inside the
            // current list raises nothing.
            if (Equals(_teamDetails, value))
            {
                return;
            }

            _teamDetails = value;
            // HasNoTeams and CanJoinWithTeamAccessCode are computed from TeamDetails, so bindings
            // on them are told to re-read as well.
            OnPropertyChanged(nameof(HasNoTeams));
            OnPropertyChanged(nameof(CanJoinWithTeamAccessCode));
            OnPropertyChanged(nameof(TeamDetails));
        }
    }

    private ICommand _menuCommand;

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

    private ICommand _onChatPreviewTapped;
    public ICommand OnChatPreviewTapped
    {
        get => _onChatPreviewTapped;
        set
        {
            if (Equals(_onChatPreviewTapped, value))
            {
                return;
            }

            _onChatPreviewTapped = value;
            OnPropertyChanged(nameof(OnChatPreviewTapped));
        }
    }

    #endregion

    #region Setup

    public ChatHomePageViewModel()
    {
        _chatService = ServiceLocator.Current.GetInstance<IChatService>();
        _menuService = ServiceLocator.Current.GetInstance<Sporty.Maui.Services.IMenuService>();
        _scorerCodeService = ServiceLocator.Current.GetInstance<Sporty.Maui.Services.IScorerCodeService>();
        _navigationService = ServiceLocator.Current.GetInstance<Sporty.Shared.Services.INavigationService>();
        _pageFactory = ServiceLocator.Current.GetInstance<Sporty.Shared.Factories.IPageFactory>();

        // The services are resolved first because the three setup calls below use them.
        SetTeamDetails();
        SetupMenu();
        SetCommands();
    }

    #endregion

    #region Computed Properties

    public bool HasNoTeams => TeamDetails == null || TeamDetails.Count == 0;

    /// <summary>
    /// Example: with no teams, scorer code support on and an active user this gives true; any team
    /// present gives false.
    /// </summary>
    public bool CanJoinWithTeamAccessCode => HasNoTeams && AppSettings.HasScorerCodeSupport && UserStore.Current.HasActiveUser();

    #endregion

    #region Scorer Code Methods

    private async Task PromptUserForScorerCodeAsync()
    {
        // The callback runs once the scorer code service accepts a code. It logs in to chat, then
        // inserts a new chat page under this one and pops, so the user lands on a rebuilt home
        // page instead of this one.
        await _scorerCodeService.PromptUserForScorerCodeAsync(async () =>
        {
            await _chatService.LoginAsync(false, true);

            // refresh page
            _navigationService.InsertBeforeCurrent(_pageFactory.GetChatPage());
            await _navigationService.PopAsync(true);
        });
    }

    #endregion

    #region Page Setup

    private void SetTeamDetails()
    {
        TeamDetails = _chatService.GetLocalTeamChats();
    }

    private void SetupMenu()
    {
        var options = new List<Maui.Models.MenuOptionModel>();

        // The Team Access Code entry is offered only when scorer codes are supported and a user is
        // signed in. This matches CanJoinWithTeamAccessCode without its no-teams check.
        if (AppSettings.HasScorerCodeSupport && UserStore.Current.HasActiveUser())
        {
            options.Add(new()
            {
                MenuText = "Team Access Code",
                MenuAction = PromptUserForScorerCodeAsync,
            });
        }

        _menuService.RegisterOptions(options);

        MenuCommand = new AsyncRelayCommand(_menuService.OpenMenuAsync);
    }

    private void SetCommands()
    {
        MenuCommand = new AsyncRelayCommand(_menuService.OpenMenuAsync);
        OnChatPreviewTapped = new AsyncRelayCommand<TeamChat>(async (teamChat) =>
        {
            // The tapped TeamChat arrives as the command parameter and is handed to a new chat
            // details page.
            await NavigationService.PushAsync(new Sporty.Maui.Pages.Chats.ChatDetails(teamChat));
        });
    }

    #endregion

    public async Task Load()
    {
        // Server sync is skipped when offline or on a poor connection, and the locally loaded list
        // stays in place.
        if (!await IsOfflineOrHasPoorConnectionAsync())
        {
            // upload any chat messages that are on the device but not the server
            var result = await _chatService.GetSyncedChatTeamsAsync();
            // An empty server result does not clear the list, so local chats remain visible.
            if (result.Any())
            {
                TeamDetails = result;
            }
        }

        // The prompt below runs at most once per view model instance; later Load calls only
        // resync.
        if (_loadRan)
        {
            return;
        }

        _loadRan = true;
        // Example: a device with no stored chats and nothing returned from the server prompts for
        // an access code on first load.
        if (TeamDetails == null || TeamDetails.Count == 0)
        {
            await PromptUserForScorerCodeAsync();
        }
    }

    #region Fields

    private bool _loadRan = false;
    private readonly IChatService _chatService;
    private readonly Sporty.Maui.Services.IMenuService _menuService;
    private readonly Sporty.Maui.Services.IScorerCodeService _scorerCodeService;
    private readonly Sporty.Shared.Services.INavigationService _navigationService;
    private readonly Sporty.Shared.Factories.IPageFactory _pageFactory;

    #endregion

}
