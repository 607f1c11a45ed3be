/*
 * Contract that returns a FixtureState for a fixture and a disputed flag.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public interface IFixtureStateStore
{
    FixtureState Get(Fixture fixture, bool isDisputed);
}
