using CommonServiceLocator;
using Newtonsoft.Json;
using Sporty.Application.Services;
using GarmeRen.Extensions;
using Sporty.Maui.Models.PushNotification;
using Sporty.Shared.Dal;
using Sporty.Shared.Helpers;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Maui.Utils.PushNotification;

/// <summary>
/// Contains helper logic for handling received push notifications
/// </summary>
internal static class PushNotificationHelper
{
    /// <summary>
    /// If the push notification should be ignored because the user is already in the chat window for the notification's team
    /// </summary>
    internal static bool ShouldIgnoreTeamNotification(PushNotificationModel notification) => IsChatWindowOpen(notification.TeamId.ToInt());

    /// <summary>
    /// When no subscription matches the site, the notification title is used as the site name.
    /// SentOn is the local receive time, not the send time.
    /// </summary>
    internal static void SaveNoticeNotification(PushNotificationModel notification)
    {
        var subscription = DbManager.Instance.GetNoticeSubscriptions(notification.OrganisationId.ToInt())
                            .FirstOrDefault(x => x.SiteId == notification.SiteId.ToInt());

        DbManager.Instance.SaveNotice(new NoticeHistory()
        {
            RemoteId = notification.ExternalId.ToNullOrInt(),
            OrganisationId = notification.OrganisationId.ToInt(),
            Message = notification.RichMessage,
            SentOn = DateTime.Now,
            SiteName = subscription?.SiteName ?? notification.MessageTitle,
            SiteId = notification.SiteId.ToInt()
        });
    }
    internal static bool IsCurrentDevice(PushNotificationModel notification)
    {
     
        var userIds = GetCurrentDeviceUserIds();
        // True when any user id in the notification belongs to a chat user stored on this device.
        // An empty UserIds list never matches.
        return notification.UserIds.Intersect(userIds).Any();
    }


    /// <summary>
    /// Returns the ids of the chat users stored on this device
    /// </summary>
    private static List<int> GetCurrentDeviceUserIds() =>
        ServiceLocator.Current.GetInstance<IChatService>().GetLocalDeviceUsers().Select(m => m.Id).ToList();

    /// <summary>
    /// Returns true if the current user is in the chat window for the given team
    /// </summary>
    private static bool IsChatWindowOpen(int teamId) => (PageHelper.GetCurrentPage() as Pages.Chats.ChatDetails)?.Vm?.TeamChat?.TeamId == teamId;
}
