#if ANDROID
using Android.App;
#endif
using Sporty.Shared.Interfaces;

namespace Sporty.Maui.Ioc;

public class NotificationControl : INotificationControl
{
	/// <summary>
	/// CancelAll also removes every notification this app has posted, not just the badge.
	/// </summary>
	public void ClearBadgeCount()
	{
#if ANDROID // Android's notification manager; elsewhere there is no badge to clear.
		var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
		notificationManager.CancelAll();
#endif
    }
}
