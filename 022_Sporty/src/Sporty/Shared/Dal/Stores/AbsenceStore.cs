/*
 * AddOrUpdate replaces a form's absence data by deleting every row with its OrganisationFormId
 * before adding the new one. RecordForOrgFormId returns the first match or null.
 */
using GardaRia.Dal.PersistenceModels;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class AbsenceStore : GenericStore<AbsenceStore, AbsenceData>
    {
        public AbsenceData RecordForOrgFormId(int id)
        {
            return Table.FirstOrDefault(x => x.OrganisationFormId == id);
        }

        public void AddOrUpdate(AbsenceData data)
        {
            Table.Delete(x => x.OrganisationFormId == data.OrganisationFormId);

            Add(data);
        }

    }
}
