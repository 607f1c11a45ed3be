/*
 * Single access point to the stores and repositories, exposed as one get-only property each. Only
 * FixtureStore and BasicFixtureStore are typed to the repository interfaces shown,
 * IFixtureRepository and IBasicFixtureRepository.
 */
using Sporty.Application.Dal.Repository;
using Sporty.Application.Dal.Stores;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Dal;

public interface IUnitOfWork {
    TeamSheetMemberStore TeamSheetMemberStore { get; }
    SoftballLineupStore SoftballLineupStore { get; }
    RugbyLeagueLineupStore RugbyLeagueLineupStore { get; }
    FootballLineupStore FootballLineupStore { get; }
    /// <summary>
    /// The property name says store, but its type is OfficialsRepository.
    /// </summary>
    OfficialsRepository OfficialsStore { get; }
    IFixtureRepository FixtureStore { get; }
    IBasicFixtureRepository BasicFixtureStore { get; }
    SafetyAuditCountStore SafetyAuditCountStore { get; }
    FixtureReportStore FixtureReportStore { get; }
    FixtureSoftballSettingStore FixtureSoftballSettingStore { get; }
    SettingsStore SettingsStore { get; }
    FixtureGameEventTypeStore FixtureGameEventTypeStore { get; }
    /// <summary>
    /// The property is typed FixtureStateStore, not the IFixtureStateStore interface.
    /// </summary>
    FixtureStateStore FixtureStateStore { get; }
}
