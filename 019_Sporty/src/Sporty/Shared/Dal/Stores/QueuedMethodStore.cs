/*
 * Store for QueuedMethod rows, with only the shared members of GenericStore.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public class QueuedMethodStore : GenericStore<QueuedMethodStore, QueuedMethod>, IQueuedMethodStore
{
}
