/*
 * Carries a push notification's type, its organisation and team ids, and its notice text.
 */
namespace GarmeRen.Models.PushNotifications
{
    public class LaunchNotification
    {
        public PushNotificationType Type { get; set; }
        public int OrganisationId { get; set; }
        public int TeamId { get; set; }
        public string Notice { get; set; } = default!;
    }
}
