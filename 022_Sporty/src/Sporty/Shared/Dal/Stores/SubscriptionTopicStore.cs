/*
 * Store for SubscriptionTopic rows, adding nothing to the generic store.
 */
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public class SubscriptionTopicStore : GenericStore<SubscriptionTopicStore, SubscriptionTopic>
    {

    }
}
