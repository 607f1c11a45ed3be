/*
 * SQLite row for a gallery folder keyed by ContainerId, with OrganisationId indexed for lookups by
 * organisation.
 */
using GarmeRen.General;
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class GalleryFolder
    {
        [PrimaryKey]
        public int ContainerId { get; set; }
        [Indexed]
        public int OrganisationId { get; set; }
        public string Name { get; set; }
        public string ThumbNailUrl { get; set; }
        public string MainFolder { get; set; }
        public SortType SortType { get; set; }
    }
}
