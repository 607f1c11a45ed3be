using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

/// <summary>
/// Method calls queued to run later.
/// </summary>
public interface IQueuedMethodStore : IGenericStore<QueuedMethod>;
