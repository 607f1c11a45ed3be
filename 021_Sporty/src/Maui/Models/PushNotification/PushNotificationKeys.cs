/*
 * String constants for the keys of a push notification's data payload, so code that reads or
 * writes that payload spells each key the same way.
 */
namespace Sporty.Maui.Models.PushNotification;

internal static class PushNotificationKeys
{
    public const string Title = "title";
    public const string MessageBody = "message";
    public const string ExternalId = "externalid";
    public const string RichMessage = "richmessage";
    public const string OrganisationId = "organisationId";
    public const string SiteId = "siteId";
    public const string TeamId = "teamId";
    public const string UserIds = "userIds";
    public const string Type = "type";
}
