/*
 * Store for Version rows, adding nothing to the generic store.
 */
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public class VersionStore : GenericStore<VersionStore, Version>
    {
    }
}
