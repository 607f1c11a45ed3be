/*
 * SQLite row that stores one integer total for each DateTime, which is its primary key.
 */
using SQLite;
using System;

namespace Sporty.Shared.Dal.PersistenceModels
{
    public class SafetyAuditCount
    {
        [PrimaryKey]
        public DateTime Date { get; set; }

        public int NoTotal { get; set; }
    }
}
