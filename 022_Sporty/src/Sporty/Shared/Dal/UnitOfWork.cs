/*
 * Groups the data stores behind IUnitOfWork. Each property returns the static Current of its
 * GenericStore or BaseRepository type on every read, so UnitOfWork holds no state of its own and
 * adds nothing to the stores' behaviour.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;
using GardaRia.Dal.Repository;

namespace Sporty.Shared.Dal
{
    public class UnitOfWork : IUnitOfWork
    {

        public TeamSheetMemberStore TeamSheetMemberStore => GenericStore<TeamSheetMemberStore, TeamSheetMember>.Current;
        public SoftballLineupStore SoftballLineupStore => GenericStore<SoftballLineupStore, SoftballLineup>.Current;
        public RugbyLeagueLineupStore RugbyLeagueLineupStore => GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current;
        public FootballLineupStore FootballLineupStore => GenericStore<FootballLineupStore, FootballLineup>.Current;
        public OfficialsRepository OfficialsStore => BaseRepository<OfficialsRepository>.Current;

        public SafetyAuditCountStore SafetyAuditCountStore => GenericStore<SafetyAuditCountStore, PersistenceModels.SafetyAuditCount>.Current;

    }
}
