/*
 * Contract for an organisation's notices: fetching history and subscriptions, marking alerts and
 * history items read, managing push topic subscriptions, and listing active subscription site ids.
 */
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services;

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
