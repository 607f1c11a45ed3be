/*
 * Builds and shows the app's main action-sheet menu and runs the chosen entry. RegisterOptions
 * rebuilds the option list from current state, both at construction and whenever it is called
 * again, so the entries reflect the chat setting, the active user and any extra options at that
 * moment. OpenMenuAsync matches the chosen text back to an option and runs its action. Logout asks
 * for confirmation through a callback dialog. Once confirmed, it unsubscribes from push, clears
 * officials, chats and tokens, and then resets the app's root page.
 */
using Acr.UserDialogs;
using Microsoft.Extensions.Logging;
using Sporty.Application.Dal.Repository;
using Sporty.Application.Services;
using Sporty.Application.Utils;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Maui.Models;
using Sporty.Maui.Pages.Chats;
using Sporty.Shared;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Maui.Services;

public class MenuService : IMenuService
{
    private readonly IDialogService _dialogService;
    private readonly INavigationService _navigationService;
    private readonly IPushService _pushService;
    private readonly OfficialsService _officialsService;
    private readonly IChatService _chatService;
    private readonly IOrganisationService _organisationService;
    private readonly IFixtureRepository _fixtureRepository;

    private readonly ILogger<GamesPageModel> _logger;
    /// <summary>
    /// Replaced, not appended to, on each RegisterOptions call; null! is used because the
    /// constructor always fills it.
    /// </summary>
    private List<MenuOptionModel> _menuOptions = null!;

    public MenuService(IDialogService dialogService, INavigationService navigationService, 
        IPushService pushService, OfficialsService officialsService, IChatService chatService,
        IOrganisationService organisationService, IFixtureRepository fixtureRepository)
    {
        _dialogService = dialogService;
        _navigationService = navigationService;
        _pushService = pushService;
        _officialsService = officialsService;
        _chatService = chatService;
        _organisationService = organisationService;
        _fixtureRepository = fixtureRepository;

        // The logger comes from the service locator rather than the constructor, and it logs under
        // the GamesPageModel category.
        _logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<GamesPageModel>>();

        // Building the initial menu reads the active organisation and the user store, so both must
        // be ready when this service is constructed.
        RegisterOptions();
    }

    /// <summary>
    /// Entries are ordered as Chat PIN, then additionalOptions, then Manage User Account, with
    /// Logout always last. Calling with no argument drops any extra options supplied earlier.
    /// </summary>
    public void RegisterOptions(List<MenuOptionModel>? additionalOptions = null)
    {
        _menuOptions = [];

        // Only an explicit false hides Chat PIN.
        if (_organisationService.GetActiveOrganisation().ChatEnabled != false)
        {
            _menuOptions.Add(new MenuOptionModel
            {
                MenuText = "Chat PIN",
                MenuAction = HandleChatPinAsync
            });
        }

        if (additionalOptions != null)
        {
            _menuOptions.AddRange(additionalOptions);
        }

        if (UserStore.Current.HasActiveUser())
        {
            _menuOptions.Add(new MenuOptionModel
            {
                MenuText = "Manage User Account",
                MenuAction = HandleManageUserAccountAsync
            });
        }

        _menuOptions.Add(new MenuOptionModel
        {
            MenuText = "Logout",
            MenuAction = HandleLogoutAsync
        });
    }

    public async Task OpenMenuAsync()
    {
        var menuOptionList = _menuOptions.Select(x => x.MenuText).ToList();

        // A result that matches no option text, such as Cancel, makes the loop below run nothing.
        var result = await _dialogService.ActionSheetAsync("Menu", "Cancel", null, menuOptionList.ToArray());

        foreach (var menuOption in _menuOptions)
        {
            // Options are matched by text, ignoring case, and the first match wins. If two options
            // share the same text, the later one can never run.
            if (string.Equals(menuOption.MenuText, result, StringComparison.InvariantCultureIgnoreCase))
            {
                await menuOption.MenuAction();
                break;
            }
        }
    }

    private async Task HandleChatPinAsync()
    {
        await _navigationService.PushAsync(new ChatPinPage(), false);
    }

    private async Task HandleManageUserAccountAsync()
    {
        // Opens the profile page with ads turned off and the bearer token carried into the web
        // session.
        var webSettings = new WebPageWithAd.Config(WebAddressHelper.ProfileUrl())
        {
            Title = "Manage Account",
            DisableAds = true,
            UseBearerToSession = true
        };

        var page = new WebPageWithAd(webSettings);

        await _navigationService.PushAsync(page, false);
    }

    private async Task HandleLogoutAsync()
    {
        var message = "Are you sure you want to log out?";

        // The warning text changes when unsent match results exist, because logging out deletes
        // them.
        if (_fixtureRepository.HasMatchResultsNotSent())
        {
            message = "Your results have not been sent, and logging out will delete them. Are you sure you want to log out?";
        }

        // Confirm is callback-based and returns at once. The logout itself happens later in
        // LogoutConfirmAction, so this method finishes before the user answers.
        UserDialogs.Instance.Confirm(new ConfirmConfig
        {
            Title = "Logout",
            CancelText = "Cancel",
            OkText = "Logout",
            Message = message,
            OnAction = LogoutConfirmAction
        });

        // Present only to satisfy the async Task signature; nothing real is awaited.
        await Task.CompletedTask;
    }

    /// <summary>
    /// async void because this is the dialog's bool callback. Exceptions from the logout work are
    /// caught inside.
    /// </summary>
    private async void LogoutConfirmAction(bool confirmed)
	{
        if (confirmed == false)
        {
            _logger.LogInformation("User cancelled logout");
            return;
        }

        try
        {
            _logger.LogInformation($"Logging out");

            // The root page is reset only after all the cleanup steps have completed without
            // throwing.
            await LogoutWorkAsync();

            ((App)Microsoft.Maui.Controls.Application.Current!).SetRootPage();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to logout");
            // On failure the user is returned to the root of the current navigation stack instead
            // of a fresh root page, and the cleanup may have run only in part.
            await _navigationService.PopToRootAsync();
        }
    }

    private async Task LogoutWorkAsync()
    {
        // Unsubscribing from push needs the user's topic, so that step is skipped when no user is
        // active. The remaining cleanup runs regardless.
        var userLoginDetails = UserStore.Current.ActiveUser();

        if (userLoginDetails is not null)
            await _pushService.UnsubscribeAsync(userLoginDetails.UserIdTopic);

        _officialsService.ClearOfficials();

        await _chatService.ClearChatsAsync();

        // The in-memory chat token is cleared before the stored account is deleted, which is the
        // last step.
        InMemSettings.ChatAuthToken = null;

        Sporty.Shared.Helpers.TokenHelper.DeleteSportyAccount();
    }
}
