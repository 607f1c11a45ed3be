/*
 * Adds deletion by event id to the generic store of events.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores
{
    public interface IMimevoEventStore : IGenericStore<MimevoEvent>
    {
        void DeleteEventId(int eventId);
    }
}
