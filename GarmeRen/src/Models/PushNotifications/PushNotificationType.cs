/*
 * Kinds of push notification, numbered 0 to 2 in the order listed.
 */
namespace GarmeRen.Models.PushNotifications
{
    public enum PushNotificationType
    {
        Notice,
        Chat,
        OfficialsAppeal
    }
}
