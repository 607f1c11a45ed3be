/*
 * SQLite row keyed by a string Id, with a HasIgnored flag.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class Version
    {
        [PrimaryKey]
        public string Id { get; set; }
        public bool HasIgnored { get; set; }
    }
}
