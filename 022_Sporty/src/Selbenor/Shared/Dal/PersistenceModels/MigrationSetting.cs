/*
 * SQLite row that stores an integer current version under an auto-increment Id.
 */
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels
{
    public class MigrationSetting
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int CurrentVersion { get; set; }
    }
}
