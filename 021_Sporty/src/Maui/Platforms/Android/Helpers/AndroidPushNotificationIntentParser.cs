/*
 * Adapts an Android Intent to PushNotificationParser, so that each key lookup is answered from the
 * intent's string extras.
 */
using Sporty.Maui.Utils.PushNotification;

namespace Sporty.Maui.Platforms.Android.Helpers;

internal class AndroidPushNotificationIntentParser : PushNotificationParser
{
    private readonly global::Android.Content.Intent _intent;

    public AndroidPushNotificationIntentParser(global::Android.Content.Intent intent)
    {
        _intent = intent;
    }

    public override string GetValueOrDefault(string key, string? defaultValue = null)
    {
        // A null intent, an intent with no extras, or a missing key all return defaultValue.
        return _intent?.Extras?.GetString(key) ?? defaultValue;
    }
}
