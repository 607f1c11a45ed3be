/*
 * One NoTotal count per date; the exact DateTime is the primary key.
 */
using System;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class SafetyAuditCount
	{
		[SQLite.PrimaryKey]
		public DateTime Date { get; set; }

		public int NoTotal { get; set; }
	}
}
