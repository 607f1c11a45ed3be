/*
 * Store contract for MimevoCachedVehicle rows, with bulk deletion per event.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public interface IMimevoCachedVehicleStore : IGenericStore<MimevoCachedVehicle>
{
    void DeleteAllForEvent(int eventId);
}
