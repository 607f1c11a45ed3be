/*
 * Store for Fixture rows, with only the shared create, query and delete members of GenericStore.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class FixtureStore : GenericStore<FixtureStore, Fixture>
{
}
