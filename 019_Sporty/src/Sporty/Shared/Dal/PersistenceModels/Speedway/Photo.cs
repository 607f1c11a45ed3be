/*
 * Stores raw image bytes as one blob column, keyed by Id.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Speedway
{
	public class Photo
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public byte[] JpgData { get; set; }
	}
}
