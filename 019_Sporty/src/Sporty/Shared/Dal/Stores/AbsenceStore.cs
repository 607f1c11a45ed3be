/*
 * Stores absence records on the generic store; AddOrUpdate deletes rows with the same organisation
 * form id before adding, keeping one per form.
 */
using System.Linq;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores;

public class AbsenceStore : GenericStore<AbsenceStore,AbsenceData>
{
    public AbsenceData RecordForOrgFormId(int id)
    {
        return Table.FirstOrDefault(x => x.OrganisationFormId == id);
    }

    public void AddOrUpdate(AbsenceData data)
    {
        Table.Delete(x=>x.OrganisationFormId == data.OrganisationFormId);
        Add(data);
    }
}
