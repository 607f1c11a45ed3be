/*
 * Declares a single call that clears the notification badge count.
 */
namespace Sporty.Shared.Interfaces
{
    public interface INotificationControl
    {
        void ClearBadgeCount();
    }
}
