namespace GardaRia.Dal.PersistenceModels
{
    using SQLite;
    using Newtonsoft.Json;

    /// <summary>
    /// DataStructure to hold an absence form while it is still in development - to make it easier to create different absence forms 
    /// </summary>
    public class AbsenceData
    {
        /// <summary>
        /// Gets or sets the organisation form id.
        /// </summary>
        [PrimaryKey]
        public int OrganisationFormId { get; set; }

        /// <summary>
        /// Gets or sets the form data.
        /// </summary>
        public string FormData { get; set; }
    }
}
