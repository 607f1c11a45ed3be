/*
 * Adds to the generic store one SQL delete that removes every cached form response of a single
 * event.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores;

public class CachedFormResponseStore : GenericStore<CachedFormResponseStore, CachedFormResponse>, ICachedFormResponseStore
{


    public void DeleteAllForEvent(int eventId)
    {
        Connection.Execute("DELETE FROM CachedFormResponse WHERE EventId = ?", eventId);
    }
}
