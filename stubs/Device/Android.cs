// Stand-in for Android as the app's head meets it: it starts the app's process (its [Application]) and its launcher
// activity with the launch intent, hands over Firebase's token, passes a push to the app's messaging service, sends the
// connectivity broadcast to the receivers that the manifest registers, starts the activity that an intent names and
// shows what the app posts (notifications) and sets (orientation, soft input, topics). The head does its own work.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Runtime;
using Firebase.Messaging;
using Plugin.Firebase.CloudMessaging;
using Platform = Microsoft.Maui.ApplicationModel.Platform;

namespace Sporty.Device;

public sealed class AndroidPhone : Instrumentation
{
    const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";
    readonly Assembly _app;
    string? _started; // what Android did with the last intent that the app started
    public Android.App.Application Application { get; private set; } = null!;

    public AndroidPhone(Assembly app)
    {
        _app = app;
        Current = this;
    }

    // The app's process starts: Android makes its Application (as the manifest names it) and creates it.
    public void StartProcess()
    {
        var type = _app.GetTypes().First(t => t.IsSubclassOf(typeof(Android.App.Application)) && t.IsDefined(typeof(ApplicationAttribute)));
        Application = (Android.App.Application)Activator.CreateInstance(type, IntPtr.Zero, JniHandleOwnership.DoNotTransfer)!;
        CallApplicationOnCreate(Application);
    }

    // An activity of the app (the launcher's, if none is named) for the intent: while one of that type runs and is not of the
    // standard launch mode (by its manifest entry, or the intent's SingleTop flag), the intent goes to its OnNewIntent; else one
    // is made for the intent and created, and the one before it leaves.
    public string Launch(Intent intent, Type? type = null)
    {
        type ??= _app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        if (Platform.CurrentActivity is { IsFinishing: false } running && running.GetType() == type
            && (type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode != LaunchMode.Multiple || intent.Flags.HasFlag(ActivityFlags.SingleTop)))
        {
            CallActivityOnNewIntent(running, intent);
            return $"{type.Name} runs: the intent goes to its OnNewIntent";
        }
        Platform.CurrentActivity?.Finish();
        CallActivityOnCreate(NewActivity(type, intent), null);
        return $"{type.Name} created with the intent";
    }

    // The intent that a tapped notification carries, or the launcher's: KEY=VALUE&... become its extras.
    public static Intent LaunchIntent(string data)
    {
        var intent = new Intent();
        foreach (var (key, value) in Values(data)) intent.PutExtra(key, value);
        return intent;
    }

    static Dictionary<string, string> Values(string data) =>
        data.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(kv => kv.Split('=', 2))
            .ToDictionary(kv => kv[0], kv => System.Uri.UnescapeDataString(kv.ElementAtOrDefault(1) ?? ""));

    // Firebase gives the phone its token: the activity that asked for it, and the app's messaging service, get it.
    public void HandToken()
    {
        var token = Guid.NewGuid().ToString("N");
        FirebaseMessaging.Instance.SetToken(token);
        foreach (var service in Components<FirebaseMessagingService>(MessagingEvent)) service.OnNewToken(token);
    }

    // A push from Firebase's service: to the topic it names, else a notice to its site's topic (else to this phone's token).
    // It reaches the app's messaging service only if the phone is subscribed to that topic.
    public string? Push(string data)
    {
        var values = Values(data);
        var topic = values.GetValueOrDefault("topic") ?? (values.GetValueOrDefault("type") == "chat" ? null : values.GetValueOrDefault("siteId"));
        if (!CrossFirebaseCloudMessaging.Deliver(new FCMNotification(values.GetValueOrDefault("title"), values.GetValueOrDefault("message"), values), topic))
            return $"not delivered: this phone is not subscribed to topic {topic}";
        var message = new RemoteMessage(topic == null ? "firebase" : "/topics/" + topic, values);
        foreach (var service in Components<FirebaseMessagingService>(MessagingEvent)) service.OnMessageReceived(message);
        return null;
    }

    // A tap on a shown notification (the last one if no id is given): it goes if it cancels itself, and its intent starts.
    // Answers what Android did with the intent.
    public string? TapNotification(string id)
    {
        var manager = NotificationManager.FromContext(Application);
        var shown = manager.GetActiveNotifications();
        var tapped = id == "" ? shown.LastOrDefault() : shown.FirstOrDefault(n => n.Id.ToString() == id);
        if (tapped == null) return $"no notification {id}".TrimEnd();
        if (tapped.Notification.Flags.HasFlag(NotificationFlags.AutoCancel)) manager.Cancel(tapped.Id);
        _started = null;
        tapped.Notification.ContentIntent?.Send();
        return _started;
    }

    // The network goes or comes back: Essentials' connectivity tells the app, and so does Android's broadcast.
    public string Network(bool connected)
    {
        ((ConnectivityManager)Application.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo = connected ? new NetworkInfo(true) : null;
        var said = Essentials.Network.Set(connected ? Microsoft.Maui.Networking.NetworkAccess.Internet : Microsoft.Maui.Networking.NetworkAccess.None);
        var intent = new Intent(ConnectivityManager.ConnectivityAction);
        foreach (var receiver in Components<BroadcastReceiver>(ConnectivityManager.ConnectivityAction)) receiver.OnReceive(Application, intent);
        return said;
    }

    // An intent that the app starts: an activity of its own comes to the front with it; anything else is another app's.
    public override void ExecStartActivity(Context who, Intent intent, int requestCode)
    {
        if (Type.GetType(intent.Component?.ClassName ?? "") is { } type && type.IsSubclassOf(typeof(Activity)))
        {
            _started = Launch(intent, type);
            ((IWindow)Phone.Window).Deactivated();
            ((IWindow)Phone.Window).Activated();
        }
        else Essentials.Opened.Add($"intent {intent.Action} {intent.Data}".TrimEnd());
    }

    // The app's components that the manifest registers for an action ([IntentFilter]), one made for each delivery.
    IEnumerable<T> Components<T>(string action) =>
        _app.GetTypes().Where(t => t.IsSubclassOf(typeof(T)) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled != false
                                   && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action)))
            .Select(t => (T)Activator.CreateInstance(t)!);

    // What the phone shows beside the app: its notifications, and the activity's orientation, soft input and the topics.
    public IEnumerable<string> Shown()
    {
        foreach (var s in NotificationManager.FromContext(Application).GetActiveNotifications())
            yield return $"[notification {s.Id}] {s.Notification.Extras.GetString(Notification.ExtraTitle)}: {s.Notification.Extras.GetString(Notification.ExtraText)}";
        var topics = FirebaseMessaging.Instance.Topics;
        if (Platform.CurrentActivity is { } a)
            yield return $"[android] {a.RequestedOrientation}, soft input {a.Window.SoftInputMode}{(topics.Count > 0 ? ", topics " + string.Join(" ", topics) : "")}";
    }
}
