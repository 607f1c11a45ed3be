/*
 * Push contract that registers tags with an unsubscribe list, or subscribes to and unsubscribes
 * from single topics.
 */
namespace Sporty.Shared.Interfaces;

public interface IPushService
{
    Task RegisterTagsAsync(string[] tags, string[] unsubscribe);
    Task UnsubscribeAsync(string topic);
    Task SubscribeAsync(string topic);
}
