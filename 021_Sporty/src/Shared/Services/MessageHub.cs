namespace Sporty.Shared.Services;

/// <summary>
/// Forwards to MAUI MessagingCenter. The senders and keys given to Send and Subscribe must match
/// for delivery.
/// </summary>
public class MessageHub : IMessageHub
{
    public void Send<T>(T sender, string key) where T : class
    {
        MessagingCenter.Send(sender, key);
    }

    public void Subscribe<TSender, TArgs>(object subscriber, string key, Action<TSender, TArgs> callback) where TSender : class
    {
        // A null source filter means messages from any sender of type TSender are delivered.
        MessagingCenter.Subscribe<TSender, TArgs>(subscriber, key, callback, (TSender)default!);
    }
    
    
    public void Subscribe<TSender>(object subscriber, string key, Action<TSender> callback) where TSender : class
    {
        MessagingCenter.Subscribe<TSender>(subscriber, key, callback, (TSender)default!);
    }

    public void UnSubscribe<TSender>(object subscriber, string key) where TSender : class
    {
        MessagingCenter.Unsubscribe<TSender>(subscriber, key);
    }
}
