/*
 * Generic store of fixture game event types that returns every row for one fixture id, or an empty
 * array when none match.
 */
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public class FixtureGameEventTypeStore : GenericStore<FixtureGameEventTypeStore, FixtureGameEventType>
{
    public FixtureGameEventType[] Get(int fixtureId)
    {
        return Table.Where(x => x.FixtureId == fixtureId).ToArray();
    }
}
