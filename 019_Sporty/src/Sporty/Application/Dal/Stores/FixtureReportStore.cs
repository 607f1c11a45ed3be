/*
 * Generic store of fixture reports. It deletes every report for a fixture through raw SQL and
 * looks up a single report by fixture and org form.
 */
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public class FixtureReportStore : GenericStore<FixtureReportStore, FixtureReport>, IFixtureReportStore
{
    public void DeleteForFixtureId(int fixtureId)
    {
        Connection.Execute("DELETE FROM FixtureReport WHERE FixtureId = ?", fixtureId);
    }

    public FixtureReport Get(int fixtureId, int orgFormId)
    {
        // Returns null when no report matches both ids.
        return Table.FirstOrDefault(x => x.FixtureId == fixtureId && x.OrgFormId == orgFormId);
    }
}
