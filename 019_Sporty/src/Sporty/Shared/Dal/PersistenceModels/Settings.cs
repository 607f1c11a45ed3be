/*
 * Single settings row keyed by a caller-set Id, with a nullable OfficalsLastSync time and a prompt
 * flag.
 */
using System;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class Settings
	{
		[SQLite.PrimaryKey]
		public int Id { get; set; }

		public DateTime? OfficalsLastSync { get; set; }

		public bool AlwaysIgnoreSoftballChangedSidePrompt { get; set; }
	}
}
