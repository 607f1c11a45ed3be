using GarmeRen.Models.PushNotifications;

namespace Sporty.Maui.Models.PushNotification;

/// <summary>
/// A received push notification as PushNotificationParser reads it; ids stay the strings they arrive as.
/// </summary>
public class PushNotificationModel
{
    public string MessageTitle { get; set; }
    public string MessageBody { get; set; }
    public string RichMessage { get; set; }
    public string ExternalId { get; set; }
    public string OrganisationId { get; set; }
    public string SiteId { get; set; }
    public string TeamId { get; set; }
    public List<int> UserIds { get; set; }
    public PushNotificationType Type { get; set; }
}
