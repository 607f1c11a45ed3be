/*
 * Row pairing a rule number with a decimal value, keyed by a caller-set Id.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class Infingement
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public decimal Value { get; set; }

		public string RuleNumber { get; set; }
	}
}
