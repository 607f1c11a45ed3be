using Android.App;
using Selbenor.Shared.Interfaces;

namespace Selbenor.Maui.Ioc;

public class NotificationControl : INotificationControl
{
	/// <summary>
	/// CancelAll also removes every notification this app has posted, not just the badge.
	/// </summary>
	public void ClearBadgeCount()
	{
		var notificationManager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
		notificationManager.CancelAll();
    }
}
