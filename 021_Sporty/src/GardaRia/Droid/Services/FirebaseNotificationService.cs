/*
 * Receives Firebase Cloud Messaging events on Android. It keeps the latest registration token on
 * MainActivity. Each incoming message is parsed into a PushNotificationModel and dispatched by its
 * type, and a system notification is shown that reopens MainActivity with the payload as intent
 * extras. Notice messages are saved through PushNotificationHelper before being shown. Chat
 * messages are dropped when the helper reports they came from this device, or when an activity is
 * current and the helper says the team notification should be ignored. Types other than Notice and
 * Chat fall through the switch and show nothing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Util;
using Firebase.Messaging;
using Sporty.Maui;
using Sporty.Maui.Models.PushNotification;
using Sporty.Maui.Utils.PushNotification;
using Color = Android.Graphics.Color;

namespace GardaRia.Droid.Services;

[Service(Exported = false)]
[IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
public class FirebaseNotificationService : FirebaseMessagingService
{
    static string TAG = "FirebaseNotificationService";
    static string CHANNEL_ID = "sporty.alerts";

    // Firebase calls this when a registration token is issued or rotated, and each call overwrites
    // the stored value with the newest token.
    public override void OnNewToken(string mToken)
    {
        base.OnNewToken(mToken);
        MainActivity.NotificationRegistrationId = mToken;
    }

    public override void OnMessageReceived(RemoteMessage message)
    {
        Log.Debug(TAG, "From: " + message.From);
        Log.Debug(TAG, "Data: " + string.Join(", ", message.Data.Select(x => x.Key + "=" + x.Value)));

        var notification = ParseNotification(message);
        // A null parse result means the message is dropped without any notification.
        if (notification == null) return;

        Log.Debug(TAG, "Notification message body: " + notification.MessageBody);

        switch (notification.Type)
        {
            case GarmeRen.Models.PushNotifications.PushNotificationType.Notice:
                HandleNoticeNotification(notification);
                break;
            case GarmeRen.Models.PushNotifications.PushNotificationType.Chat:
                HandleChatNotification(notification);
                break;
        }
    }

    private void HandleChatNotification(PushNotificationModel? notification)
    {
        if (PushNotificationHelper.IsCurrentDevice(notification)) return;

        // The team-ignore check only applies while the app has a current activity; with none, the
        // chat notification is always shown.
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is not null && PushNotificationHelper.ShouldIgnoreTeamNotification(notification))
            return;

        ShowNotification(notification);
    }

    private void HandleNoticeNotification(PushNotificationModel? notification)
    {
        // The notice is saved before it is displayed, so it is stored even though the user may
        // never tap the notification.
        PushNotificationHelper.SaveNoticeNotification(notification);
        ShowNotification(notification);
    }

    private void ShowNotification(PushNotificationModel? notification)
    {
        var intent = new Intent(this, typeof(MainActivity));
        // ClearTop brings an existing MainActivity forward, discarding any activities above it
        // instead of stacking a new copy.
        intent.AddFlags(ActivityFlags.ClearTop);
        intent.PutExtra("message", notification.MessageBody);
        intent.PutExtra("richmessage", notification.RichMessage);
        intent.PutExtra("organisationId", notification.OrganisationId);
        intent.PutExtra("externalid", notification.ExternalId);
        intent.PutExtra("siteId", notification.SiteId);
        intent.PutExtra("title", notification.MessageTitle);
        intent.PutExtra("teamId", notification.TeamId);
        // The enum name is lower-cased, so Chat is sent as "chat".
        intent.PutExtra("type", notification.Type.ToString().ToLowerInvariant());

        // From Android 12 (S), a PendingIntent must state its mutability; earlier versions reject
        // or ignore that flag, so only UpdateCurrent is used there.
        var flags = Build.VERSION.SdkInt >= BuildVersionCodes.S
            ? PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Mutable
            : PendingIntentFlags.UpdateCurrent;

        // Request code 0 with UpdateCurrent reuses one PendingIntent, replacing its extras with
        // those of the latest message.
        var pendingIntent = PendingIntent.GetActivity(this, 0, intent, flags);

        var notificationBuilder = GetBuilder();
        notificationBuilder.SetAutoCancel(true);
        notificationBuilder.SetContentTitle(notification.MessageTitle);
        notificationBuilder.SetContentText(notification.MessageBody);
        notificationBuilder.SetContentIntent(pendingIntent);
        notificationBuilder.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification));
        // LED on for 3000 ms, then off for 3000 ms; on Android 8+ the channel's light settings
        // govern instead.
        notificationBuilder.SetLights((int)Color.GreenYellow, 3000, 3000);

        var smallIconId = Resources.GetIdentifier("appicon", "mipmap", PackageName);
        notificationBuilder.SetSmallIcon(smallIconId);

        var notificationManager = NotificationManager.FromContext(this);

        // The fixed id 0 means each new notification replaces the one still shown.
        notificationManager.Notify(0, notificationBuilder.Build());
    }

    // Builds a notification builder; on Android 8+ it registers the alerts channel first, because
    // notifications there must belong to a channel.
    private Notification.Builder GetBuilder()
    {
        if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
        {
            var notificationManager = GetSystemService(NotificationService) as NotificationManager;
            var notificationChannel = new NotificationChannel(CHANNEL_ID, "Alerts", NotificationImportance.Default)
            {
                Description = "Notifications for sporty alerts"
            };
            notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
            notificationChannel.EnableLights(true);
            notificationChannel.LightColor = (int)Color.YellowGreen;
            // The pattern waits 0 ms, vibrates for 1000 ms, pauses for 500 ms, then vibrates for
            // 1000 ms.
            notificationChannel.SetVibrationPattern([0, 1000, 500, 1000]);
            notificationChannel.EnableVibration(true);
            // Re-creating an existing channel does not change its lights, vibration or importance,
            // so edits here reach only fresh installs.
            notificationManager.CreateNotificationChannel(notificationChannel);
            return new Notification.Builder(this, CHANNEL_ID);
        }

        return new Notification.Builder(this);
    }

    private static PushNotificationModel ParseNotification(RemoteMessage message)
    {
        var notificationParser = new Sporty.Maui.Platforms.Android.Helpers.AndroidPushNotificationParser(message);

        return notificationParser.ParseNotification();
    }
}
