/*
 * Finds or creates the general per-fixture state row, holding period counts, duration and the
 * sides that start. A new row takes its periods from GamePeriodSettings, falling back to the
 * fixture's NumberOfPeriods(), and both side fields start as NotSelected. For a disputed fixture
 * the current period is reported as the last one.
 */
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.Stores;

public class FixtureStateStore: GenericStore<FixtureStateStore, FixtureState>, IFixtureStateStore
{
    public FixtureState Get(Fixture fixture,  bool isDisputed)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
        if (setting == null)
        {
            setting = AddDefault(new FixtureState
            {
                FixtureId = fixture.Id,
                FirstCpSide = TeamSide.NotSelected,
                StartingCpSide = TeamSide.NotSelected,
                MaxPeriods = fixture.GamePeriodSettings?.NumberOfPeriods ?? fixture.NumberOfPeriods(),
                CurrentPeriodNumber = isDisputed ? fixture.GamePeriodSettings?.NumberOfPeriods ?? fixture.NumberOfPeriods() : 1,
                PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 10,
            });
            return setting;
        }

        // Only the returned object is changed here, not the row in the table.
        if (isDisputed)
        {
            setting.CurrentPeriodNumber = setting.MaxPeriods;
        }
        return setting;
    }
    private FixtureState AddDefault(FixtureState settings)
    {
        Connection.Insert(settings);
        return settings;
    }
}
