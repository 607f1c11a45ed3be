using CommunityToolkit.Mvvm.Messaging;

namespace Sporty.Shared.Services;

/// <summary>
/// Forwards to CommunityToolkit's WeakReferenceMessenger, MAUI's twin of the MessagingCenter that
/// MAUI no longer exposes: the sender is the message and the key its token, so the sender type and
/// key given to Send and Subscribe must match for delivery. A subscriber already registered for a
/// key is not registered again.
/// </summary>
public class MessageHub : IMessageHub
{
    private static IMessenger Messenger => WeakReferenceMessenger.Default;

    public void Send<T>(T sender, string key) where T : class
    {
        Messenger.Send(sender, key);
    }

    public void Subscribe<TSender, TArgs>(object subscriber, string key, Action<TSender, TArgs> callback) where TSender : class
    {
        // Nothing sends arguments through the hub, so this registers for a (sender, args) pair.
        if (Messenger.IsRegistered<Tuple<TSender, TArgs>, string>(subscriber, key)) return;
        Messenger.Register<object, Tuple<TSender, TArgs>, string>(subscriber, key, (_, m) => callback(m.Item1, m.Item2));
    }
    
    public void Subscribe<TSender>(object subscriber, string key, Action<TSender> callback) where TSender : class
    {
        if (Messenger.IsRegistered<TSender, string>(subscriber, key)) return;
        Messenger.Register<object, TSender, string>(subscriber, key, (_, m) => callback(m));
    }

    public void UnSubscribe<TSender>(object subscriber, string key) where TSender : class
    {
        Messenger.Unregister<TSender, string>(subscriber, key);
    }
}
