/*
 * Store contract for MimevoCachedLicence rows: per-event listing and deletion, plus search over
 * several values within one event.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public interface IMimevoCachedLicenceStore : IGenericStore<MimevoCachedLicence>
{
    void DeleteAllForEvent(int eventId);
    MimevoCachedLicence[] AllForEvent(int eventId);


    ICollection<MimevoCachedLicence> Search(string[] values, int eventId);
}
