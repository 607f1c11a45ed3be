/*
 * Stores saved substitution rows per fixture; saving replaces all rows of the fixture by deleting
 * them first and then inserting the given set in one transaction.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class SubsStore : GenericStore<SubsStore, SavedSubRow>
    {
        public SavedSubRow[] GetSubsForFixture(int fixtureId)
        {
            return Table.Where(x => x.FixtureId == fixtureId).ToArray();
        }

        /// <summary>
        /// An empty collection leaves the fixture with no saved rows.
        /// </summary>
        public void SaveSubSettings(int fixtureId, ICollection<SavedSubRow> subs)
        {
            DeleteSubSettings(fixtureId);
            Connection.InsertAll(subs, runInTransaction: true);
        }

        public void DeleteSubSettings(int fixtureId)
        {
            Table.Delete(x => x.FixtureId == fixtureId);
        }
    }
}
