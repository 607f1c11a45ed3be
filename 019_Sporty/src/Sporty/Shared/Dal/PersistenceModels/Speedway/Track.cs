/*
 * Track row with a name and its latitude and longitude as doubles, keyed by Id.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class Track
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public string Name { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
