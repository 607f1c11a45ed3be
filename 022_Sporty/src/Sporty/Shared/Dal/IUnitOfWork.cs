/*
 * Groups the lineup, team sheet, officials and safety audit stores behind one object;
 * OfficialsStore is typed as a repository rather than a store.
 */
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Dal
{
    public interface IUnitOfWork
    {
        TeamSheetMemberStore TeamSheetMemberStore { get; }
        SoftballLineupStore SoftballLineupStore { get; }
        RugbyLeagueLineupStore RugbyLeagueLineupStore { get; }
        FootballLineupStore FootballLineupStore { get; }
        OfficialsRepository OfficialsStore { get; }
        SafetyAuditCountStore SafetyAuditCountStore { get; }
    }
}
