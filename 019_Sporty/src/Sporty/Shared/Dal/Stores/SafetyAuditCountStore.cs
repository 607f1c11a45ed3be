#region

using System;
using Sporty.Shared.Dal.PersistenceModels;

#endregion

namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the SafetyAuditCount entity
/// </summary>
public class SafetyAuditCountStore : GenericStore<SafetyAuditCountStore, SafetyAuditCount>
{
    public SafetyAuditCount ForToday()
    {
        var today = DateTime.Today.Date;
        // Matches on the date at midnight local time, so one row exists per local calendar day and
        // counts reset when the day changes.
        var update = Table.FirstOrDefault(x => x.Date == today);
        if (update != null)
        {
            return update;
        }
        
        // A missing row is created and saved immediately, so calling this on a new day always adds
        // a record.
        update = new SafetyAuditCount()
        {
            Date = today,
            NoTotal = 0
        };
        Add(update);
        return update;
    }
}
