/*
 * Declares push calls that register tags while unsubscribing others, and that subscribe or
 * unsubscribe a single topic.
 */
using System.Threading.Tasks;

namespace Sporty.Shared.Interfaces
{
    public interface IPushService
    {
        Task RegisterTagsAsync(string[] tags, string[] unsubscribe);
        Task UnsubscribeAsync(string topic);
        Task SubscribeAsync(string topic);
    }
}
