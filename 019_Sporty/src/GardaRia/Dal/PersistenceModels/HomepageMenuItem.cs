using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    /// <summary>
    /// This class represents the menu items found on the home page
    /// </summary>
    public class HomepageMenuItem
    {
        /// <summary>
        /// Nullable so a new item can be inserted with no id and have SQLite assign one.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int? Id { get; set; }
        public int OrganisationId { get; set; }
        /// <summary>
        /// The MaxLength values here only size the column definitions.
        /// </summary>
        [MaxLength(20)]
        public string DisplayName { get; set; }
        [MaxLength(20)]
        public string IconName { get; set; }
        [MaxLength(200)]
        public string Url { get; set; }
        public int OrderNumber { get; set; }
        public string MenuId { get; set; }
    }
}
