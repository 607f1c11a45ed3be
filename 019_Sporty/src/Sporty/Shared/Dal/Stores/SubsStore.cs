#region

using System.Collections.Generic;
using System.Linq;
using Sporty.Shared.Dal.PersistenceModels.Officials;

#endregion

namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the SavedSubRow entity
/// </summary>
public class SubsStore : GenericStore<SubsStore, SavedSubRow>
{
    public SavedSubRow[] GetSubsForFixture(int fixtureId) => 
        Table.Where(x => x.FixtureId == fixtureId).ToArray();

    /// <summary>
    /// Saving replaces the whole set for the fixture: existing rows are deleted first, so rows left
    /// out of subs are removed. An empty collection just clears the saved subs.
    /// </summary>
    public void SaveSubSettings(int fixtureId, ICollection<SavedSubRow> subs)
    {
        DeleteSubSettings(fixtureId);
        Connection.InsertAll(subs);
    }

    public void DeleteSubSettings(int fixtureId)
    {
        Table.Delete(x => x.FixtureId == fixtureId);
    }
}
