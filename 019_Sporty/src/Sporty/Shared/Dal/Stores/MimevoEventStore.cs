/*
 * Store for event rows, which adds a raw SQL delete of the event row whose Id matches.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public class MimevoEventStore : GenericStore<MimevoEventStore, MimevoEvent>, IMimevoEventStore
{
    public void DeleteEventId(int eventId)
    {
        Connection.Execute("DELETE FROM MimevoEvent WHERE Id = ?", eventId);
    }
}
