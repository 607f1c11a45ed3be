/*
 * SQLite row for one rule breach of an event, holding the rule, a brief description and the fixed
 * penalty as text, with an auto-assigned Id.
 */
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class MimevoBreach
    {
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		public int EventId { get; set; }
		public string Rule { get; set; }
		public string BriefDescription { get; set; }
		public string FixedPenalty { get; set; }
	}
}
