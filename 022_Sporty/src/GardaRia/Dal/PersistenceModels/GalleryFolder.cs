namespace GardaRia.Dal.PersistenceModels
{
    using GarmeRen.General;
    using SQLite;

    /// <summary>
    /// One gallery folder per ContainerId, indexed by OrganisationId so the folders of a single
    /// organisation can be queried.
    /// </summary>
    public class GalleryFolder
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        [PrimaryKey]
        public int ContainerId { get; set; }

        /// <summary>
        /// The organisationId of the logged in user
        /// </summary>
        [Indexed]
        public int OrganisationId { get; set; }

        /// <summary>
        /// The Name of the folder
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The Thumbnail used for the client
        /// </summary>
        public string ThumbNailUrl { get; set; }
      
        /// <summary>
        /// Store the MainFolder that the folder will reside under 
        /// </summary>
        public string MainFolder { get; set; }

        /// <summary>
        /// Stored as a column with the folder, so each folder keeps its own sort order.
        /// </summary>
        public SortType SortType { get; set; }

    }
}
