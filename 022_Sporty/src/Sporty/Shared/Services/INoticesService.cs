/*
 * Declares notice calls per organisation: loading notice history and subscriptions with optional
 * refresh, marking alerts or one notice as read, and updating a subscription. Push calls subscribe
 * to topics, list active subscription site ids, and unsubscribe an organisation's topic.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public interface INoticesService
    {
        Task<NoticeHistory[]> GetNoticesAsync(int organisationId, bool refresh);
        Task SubscribeToPushTopics();
        string[] GetAllActiveSubscriptionSiteIds();
        void UpdateSubscription(NoticeSubscription item);
        Task UnsubscribeFromPushTopic(int organisationId);
        void ReadAllAlerts(int organisationId);
        void ReadNoticeHistory(int organisationId, int id);
        Task<IList<NoticeSubscription>> GetNoticeSubscriptionsAsync(int organisationId, bool refresh);
    }
}
