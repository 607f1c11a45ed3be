/*
 * Removes every notification this app has posted, using the notification service from the
 * plugin-tracked application context.
 */
using System;
using Android.App;
using Plugin.CurrentActivity;
using Sporty.Shared.Interfaces;

namespace GardaRia.Droid.Dep
{
    public class NotificationControl : INotificationControl
    {
        public void ClearBadgeCount()
        {
            NotificationManager notificationManager;

            notificationManager = (NotificationManager)CrossCurrentActivity.Current.AppContext.GetSystemService(Activity.NotificationService);
            // CancelAll affects only this app's notifications.
            notificationManager.CancelAll();

        }
    }
}
