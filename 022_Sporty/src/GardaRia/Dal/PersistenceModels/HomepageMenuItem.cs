namespace GardaRia.Dal.PersistenceModels
{
    using SQLite;

    /// <summary>
    /// Home menu entry received from the remote server, stored with a locally generated key.
    /// </summary>
    public class HomepageMenuItem
    {
        /// <summary>
        /// local Id as primary key
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int? Id { get; set; }

        /// <summary>
        /// The Id of the organisation on the remote server
        /// </summary>
        public int OrganisationId { get; set; }

        /// <summary>
        /// The name to display in the menu
        /// </summary>
        [MaxLength(20)]
        public string DisplayName { get; set; }

        /// <summary>
        /// The remote Icon name to apply to the menu
        /// </summary>
        [MaxLength(20)]
        public string IconName { get; set; }

        /// <summary>
        /// The URL of the menu item
        /// </summary>
        [MaxLength(200)]
        public string Url { get; set; }

        /// <summary>
        /// The number to use to sort the menu items in order
        /// </summary>
        public int OrderNumber { get; set; }

        /// <summary>
        /// The (static) ID for the menu type, so it can be identified in the app when it comes from the remote server
        /// </summary>
        public string MenuId { get; set; }
    }
}
