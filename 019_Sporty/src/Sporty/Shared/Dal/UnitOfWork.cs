/*
 * Groups the lineup, fixture, officials, report and settings stores behind one object for
 * IUnitOfWork callers. It holds no state of its own. Each property reads the type's static Current
 * on every access, so it returns whatever Current yields at that moment.
 */
using Sporty.Application.Dal.Repository;
using Sporty.Application.Dal.Stores;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Dal;

public class UnitOfWork : IUnitOfWork
{
    public TeamSheetMemberStore TeamSheetMemberStore => TeamSheetMemberStore.Current;
    public SoftballLineupStore SoftballLineupStore => SoftballLineupStore.Current;
    public RugbyLeagueLineupStore RugbyLeagueLineupStore => RugbyLeagueLineupStore.Current;
    public FootballLineupStore FootballLineupStore => FootballLineupStore.Current;
    /// <summary>
    /// OfficialsStore and the fixture properties return repository types, and two of them expose
    /// their repository only through its interface.
    /// </summary>
    public OfficialsRepository OfficialsStore => OfficialsRepository.Current;
    public IFixtureRepository FixtureStore => FixtureRepository.Current;
    public FixtureStateStore FixtureStateStore => FixtureStateStore.Current;
    public IBasicFixtureRepository BasicFixtureStore => BasicFixtureRepository.Current;
    public SafetyAuditCountStore SafetyAuditCountStore => SafetyAuditCountStore.Current;
    public FixtureReportStore FixtureReportStore => FixtureReportStore.Current;
    public FixtureSoftballSettingStore FixtureSoftballSettingStore => FixtureSoftballSettingStore.Current;
    public SettingsStore SettingsStore => SettingsStore.Current;
    public FixtureGameEventTypeStore FixtureGameEventTypeStore => FixtureGameEventTypeStore.Current;
}
