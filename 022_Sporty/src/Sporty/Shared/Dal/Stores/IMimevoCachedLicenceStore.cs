/*
 * Adds a per-event delete and a search over several values within one event to the generic
 * cached-licence store.
 */
using System.Collections.Generic;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores
{
    public interface IMimevoCachedLicenceStore : IGenericStore<MimevoCachedLicence>
    {
        void DeleteAllForEvent(int eventId);
        ICollection<MimevoCachedLicence> Search(string[] values, int eventId);
    }
}
