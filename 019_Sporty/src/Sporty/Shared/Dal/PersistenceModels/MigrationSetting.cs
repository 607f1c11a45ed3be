/*
 * One SQLite row storing a CurrentVersion integer under an auto-incremented key.
 */
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class MigrationSetting
	{
		#region Properties

		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		public int CurrentVersion { get; set; }

		#endregion Properties
	}
}
