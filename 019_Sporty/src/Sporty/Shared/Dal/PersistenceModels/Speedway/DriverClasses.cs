/*
 * Row naming a class by a caller-assigned Id, with an IsPrimary flag.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class DriverClasses
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public string Name { get; set; }

		public bool IsPrimary { get; set; }
	}
}
