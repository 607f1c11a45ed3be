/*
 * Store for cached vehicle rows, which adds a raw SQL delete of all rows for one event.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public class MimevoCachedVehicleStore : GenericStore<MimevoCachedVehicleStore, MimevoCachedVehicle>, IMimevoCachedVehicleStore
{
    public void DeleteAllForEvent(int eventId)
    {
        Connection.Execute("DELETE FROM MimevoCachedVehicle WHERE EventId = ?", eventId);
    }
}
