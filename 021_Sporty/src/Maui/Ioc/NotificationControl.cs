/*
 * Clears the app's notification badge by cancelling every notification this app has posted,
 * through the Android NotificationManager taken from the application context.
 */
using Android.App;
using Sporty.Shared.Interfaces;

namespace Sporty.Maui.Ioc;

public class NotificationControl : INotificationControl
{
	public void ClearBadgeCount()
	{
		var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
		notificationManager.CancelAll();
    }
}
