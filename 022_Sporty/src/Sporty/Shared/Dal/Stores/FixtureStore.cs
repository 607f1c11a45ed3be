/*
 * Store for Fixture rows, adding nothing to the generic store.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores
{
    public class FixtureStore : GenericStore<FixtureStore, Fixture>
    {
    }
}
