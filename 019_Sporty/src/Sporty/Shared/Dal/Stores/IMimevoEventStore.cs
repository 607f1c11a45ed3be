/*
 * Store contract for MimevoEvent rows that adds deletion by event id.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public interface IMimevoEventStore : IGenericStore<MimevoEvent>
{
    void DeleteEventId(int eventId);
}
