/*
 * Injury row whose nullable flags keep a third, unset state beside true and false.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class Injury
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public bool? WasSentToHospital { get; set; }

		public bool? WasConcussed { get; set; }

		public string Notes { get; set; }

	}
}
