using System.Net;
using GarmeRen.Extensions;
using GarmeRen.Models.PushNotifications;
using Sporty.Maui.Models.PushNotification;
using Newtonsoft.Json;

namespace Sporty.Maui.Utils.PushNotification;

internal abstract class PushNotificationParser
{
    /// <summary>
    /// <see cref="GetValueOrDefault(string, string)"/>.
    /// This is an abstract method so it must be implemented by another class that overrides this class. 
    /// </summary>
    public abstract string GetValueOrDefault(string key, string defaultValue = null);
    

    /// <summary>
    /// Parses a notification that is received from Firebase; can parse both background and foreground notifications as they both have the same structure.
    ///
    /// "Background notification" is receieved when the app is in the background/closed, and the OS displays the notification in the system tray, with the app handling it once it's opened.
    /// "Foreground notification" is received when the app is actively in use by the current user, and the OS may show a notification popup.
    /// </summary>
    /// <returns>PushNotificationModel | null where null means it failed to parse</returns>
    public PushNotificationModel ParseNotification()
    {
        // A missing "message" key is the only thing that makes parsing fail. Every other field has
        // a default.
        var messageBody = GetMessageBody();

        if (messageBody == null)
        {
            return null;
        }

        return new PushNotificationModel
        {
            MessageTitle = GetValueOrDefault("title", "New message from Sporty"),
            MessageBody = messageBody,
            RichMessage = GetValueOrDefault("richmessage", messageBody),
            ExternalId = GetValueOrDefault("externalid"),
            OrganisationId = GetValueOrDefault("organisationId", "0"),
            SiteId = GetValueOrDefault("siteId", "0"),
            TeamId = GetValueOrDefault("teamId", "0"),
            UserIds = GetUserIds(),
            Type = GetNotificationType(),
        };
    }

    /// <summary>
    /// Extracts message body by looking for a key called "message".
    /// 
    /// Decodes any HTML as this is sent from NITRO, and mainly accounts for &amp; to &.
    /// If null, means that it failed to parse.
    /// </summary>
    private string GetMessageBody() => WebUtility.HtmlDecode(GetValueOrDefault("message", null));

    /// <summary>
    /// Extracts user ids list if it exists.
    /// If it doesn't exist, it will return an empty list.
    /// </summary>
    private List<int> GetUserIds()
    {
        var userIdsString = GetValueOrDefault("userIds", null);
        
        if (!userIdsString.IsNullOrWhiteSpace())
        {
            // Expects a JSON array of integers, such as "[12,34]". Any other format makes
            // Newtonsoft.Json throw and aborts the whole parse.
            return JsonConvert.DeserializeObject<List<int>>(userIdsString);
        }

        return new List<int>();
    }

    /// <summary>
    /// Extracts PushNotificationType, which tells the app how this notification should be handled.
    /// </summary>
    private PushNotificationType GetNotificationType() => GetValueOrDefault("type", null) switch
        {
            "chat" => PushNotificationType.Chat,
            "notice" => PushNotificationType.Notice,
            _ => PushNotificationType.Notice,
        };

}
