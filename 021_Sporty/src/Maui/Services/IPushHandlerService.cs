/*
 * Contract with a single async method that handles a push notification.
 */
namespace Sporty.Maui.Services;

public interface IPushHandlerService
{
    Task HandlePushNotificationAsync();
}
