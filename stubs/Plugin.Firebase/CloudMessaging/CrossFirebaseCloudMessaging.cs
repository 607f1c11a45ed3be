// Stand-in for Plugin.Firebase.CloudMessaging: a device token, the phone's topic subscriptions (those that Firebase's Android
// binding keeps, as the app's head subscribes them there too), and Deliver for the device stand-in to send a push to a topic.
using Firebase.Messaging;

namespace Plugin.Firebase.CloudMessaging;

public class FCMNotification
{
    public FCMNotification(string title = null, string body = null, IDictionary<string, string> data = null)
    {
        Title = title;
        Body = body;
        Data = data ?? new Dictionary<string, string>();
    }

    public string Title { get; }
    public string Body { get; }
    public IDictionary<string, string> Data { get; }
}

public class FCMNotificationReceivedEventArgs : EventArgs
{
    public FCMNotificationReceivedEventArgs(FCMNotification notification) => Notification = notification;

    public FCMNotification Notification { get; }
}

public class FCMNotificationTappedEventArgs : EventArgs
{
    public FCMNotificationTappedEventArgs(FCMNotification notification) => Notification = notification;

    public FCMNotification Notification { get; }
}

public interface IFirebaseCloudMessaging
{
    event EventHandler<FCMNotificationReceivedEventArgs> NotificationReceived;
    event EventHandler<FCMNotificationTappedEventArgs> NotificationTapped;
    Task<string> GetTokenAsync();
    Task SubscribeToTopicAsync(string topic);
    Task UnsubscribeFromTopicAsync(string topic);
}

public static class CrossFirebaseCloudMessaging
{
    private static readonly InMemoryMessaging Messaging = new();

    public static IFirebaseCloudMessaging Current => Messaging;

    public static IReadOnlyCollection<string> SubscribedTopics => Messaging.Topics;

    public static bool Deliver(FCMNotification notification, string topic = null, bool tapped = false) =>
        Messaging.Deliver(notification, topic, tapped);

    private sealed class InMemoryMessaging : IFirebaseCloudMessaging
    {
        /// <summary>
        /// A random token made anew in each process, not one issued by Firebase.
        /// </summary>
        private readonly string _token = Guid.NewGuid().ToString("N");

        public event EventHandler<FCMNotificationReceivedEventArgs> NotificationReceived;
        public event EventHandler<FCMNotificationTappedEventArgs> NotificationTapped;

        public IReadOnlyCollection<string> Topics => FirebaseMessaging.Instance.Topics;

        public Task<string> GetTokenAsync() => Task.FromResult(_token);

        public Task SubscribeToTopicAsync(string topic)
        {
            FirebaseMessaging.Instance.SubscribeToTopic(topic);
            return Task.CompletedTask;
        }

        public Task UnsubscribeFromTopicAsync(string topic)
        {
            FirebaseMessaging.Instance.UnsubscribeFromTopic(topic);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Not in the plugin: a topic the phone is not subscribed to raises nothing and gives
        /// false, no topic always delivers, and tapped raises NotificationReceived before
        /// NotificationTapped.
        /// </summary>
        public bool Deliver(FCMNotification notification, string topic, bool tapped)
        {
            if (topic != null && !Topics.Contains(topic))
                return false;
            NotificationReceived?.Invoke(this, new FCMNotificationReceivedEventArgs(notification));
            if (tapped)
                NotificationTapped?.Invoke(this, new FCMNotificationTappedEventArgs(notification));
            return true;
        }
    }
}
