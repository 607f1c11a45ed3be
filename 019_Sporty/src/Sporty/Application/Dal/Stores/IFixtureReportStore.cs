/*
 * Store contract for FixtureReport rows, with deletion scoped to one fixture id.
 */
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public interface IFixtureReportStore : IGenericStore<FixtureReport>
{
    void DeleteForFixtureId(int fixtureId);
}
