/*
 * SQLite row storing one form's data as a string, keyed by OrganisationFormId.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class AbsenceData
    {
        [PrimaryKey]
        public int OrganisationFormId { get; set; }
        public string FormData { get; set; }
    }
}
