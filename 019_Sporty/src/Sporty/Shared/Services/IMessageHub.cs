/*
 * Contract for keyed messaging between objects. Senders publish under a key, subscribers register
 * callbacks per sender type and key, and they unsubscribe by the same pair.
 */
namespace Sporty.Shared.Services;

public interface IMessageHub
{
    void Send<T>(T sender, string key) where T : class;

    void Subscribe<TSender, TArgs>(object subscriber, string key, Action<TSender, TArgs> callback)
        where TSender : class;

    void Subscribe<TSender>(object subscriber, string key, Action<TSender> callback) where TSender : class;

    void UnSubscribe<TSender>(object subscriber, string key) where TSender : class;
}
