using Firebase.Messaging;
using Sporty.Maui.Utils.PushNotification;

namespace Sporty.Maui.Platforms.Android.Helpers;

// Our custom concrete push notification parser for Android
internal class AndroidPushNotificationParser : PushNotificationParser
{
    /// <summary>
    /// Reads values from a Firebase data message delivered to the app.
    /// </summary>
    private readonly RemoteMessage _message;

    public AndroidPushNotificationParser(RemoteMessage message)
    {
        _message = message;
    }

    public override string GetValueOrDefault(string key, string? defaultValue = null)
    {
        // Firebase uses a dictionary for the custom data payload
        return _message.Data.ContainsKey(key) ? _message.Data[key] : defaultValue;
    }
}
