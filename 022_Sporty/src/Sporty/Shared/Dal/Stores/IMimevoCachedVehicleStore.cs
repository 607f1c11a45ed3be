/*
 * Adds a per-event delete to the generic store of cached vehicles.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores
{
    public interface IMimevoCachedVehicleStore : IGenericStore<MimevoCachedVehicle>
    {
        void DeleteAllForEvent(int eventId);
    }
}
