/*
 * Acts on the notification the app was launched from, which is stored in
 * AppSettings.LaunchNotification. The stored value is used once: it is cleared before handling,
 * and every error is swallowed. A chat notification opens that team's chat, with the chat list
 * placed beneath it when more than one chat exists. Every other type shows the notice HTML in a
 * web page.
 */
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.Models.PushNotifications;
using Sporty.Maui.Pages.Chats;
using Sporty.Shared;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Maui.Services;

public class PushHandlerService : IPushHandlerService
{
	private readonly INavigationService _navigationService;
    private readonly IChatService _chatService;

    public PushHandlerService(INavigationService navigationService, IChatService chatService)
    {
		_navigationService = navigationService;
        _chatService = chatService;
    }

    public async Task HandlePushNotificationAsync()
    {
        try
        {
            var launchNotification = AppSettings.LaunchNotification;

            if (launchNotification is null)
                return;

            // Reset setting in case we error out below, we don't want to keep trying to load forever
            AppSettings.LaunchNotification = null;

            switch (launchNotification.Type)
            {
                case PushNotificationType.Chat:
                    // Only a chat notification opens a chat; every other type is treated as a notice.
                    await HandleChatNotificationAsync(launchNotification);
                    break;
                default:
                    await HandleNoticeNotificationAsync(launchNotification);
                    break;
            }
        }
        catch (Exception)
        {
            // ignore
        }
    }

    private async Task HandleChatNotificationAsync(LaunchNotification launchNotification)
    {
        // Only chats already stored locally are opened, so an unknown team id ends quietly with no
        // page shown.
        var chat = _chatService.GetLocalTeamChat(launchNotification.TeamId);

        if (chat is null)
            return;

        // The account token and then the chat token are refreshed if close to expiry before the
        // chat page is pushed.
        await TokenHelper.RefreshTokenIfExpiringSoon();

        await _chatService.RefreshChatTokenIfExpiringSoon();

        var allChatsCount = _chatService.GetLocalTeamChats().Count;

        var chatPage = new ChatDetails(chat);

        await _navigationService.PushAsync(chatPage, false);

        // ChatHome is inserted beneath the pushed page, so Back leads to the chat list. For
        // example, with 3 chats the stack ends in ChatHome then ChatDetails, while with 1 chat
        // Back skips the list.
        if (allChatsCount > 1)
        {
            var chatHome = new ChatHome();
            _navigationService.InsertBeforeCurrent(chatHome);
        }
    }

    private async Task HandleNoticeNotificationAsync(LaunchNotification launchNotification)
    {
        if (launchNotification.Notice.IsNullOrWhiteSpace())
            return;

        var page = new WebPageWithAd("Alerts", true);
        // Only the exact text color:#ffffff; is changed to black, so a variant such as color:
        // #FFFFFF; stays white.
        page.SetSourceHtmlWrapInHtmlTag(launchNotification.Notice
            .Replace("color:#ffffff;", "color:#000000;"));

        await _navigationService.PushAsync(page, false);
    }
}
