/*
 * Platform hook that clears the app's notification badge count.
 */
namespace Sporty.Shared.Interfaces;

public interface INotificationControl {
    void ClearBadgeCount();
}
