namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the SubscriptionTopic entity
/// </summary>
public class SubscriptionTopicStore : GenericStore<SubscriptionTopicStore, GardaRia.Dal.PersistenceModels.SubscriptionTopic>
{
}
