/*
 * Finds the hockey settings row for a fixture, or inserts one on first request. A new row starts
 * at period 1, with 1 period and 17 minutes unless GamePeriodSettings supplies values.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
namespace Sporty.Shared.Dal.Stores;

public class FixtureHockeySettingStore : GenericStore<FixtureHockeySettingStore, HockeyFixtureSettings>
{
    public HockeyFixtureSettings Get(Fixture fixture, bool isDisputed)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
        if (setting == null)
        {
            setting = AddDefault(new HockeyFixtureSettings
            {
                FixtureId = fixture.Id,
                MaxPeriods = fixture.GamePeriodSettings?.NumberOfPeriods ?? 1,
                CurrentPeriodNumber = 1,
                PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 17,
            });
        }
        // The same object is returned on both paths, so a fresh insert and a stored row look alike
        // to callers.
        return setting;
    }

    private HockeyFixtureSettings AddDefault(HockeyFixtureSettings settings)
    {
        Connection.Insert(settings);
        return settings;
    }
}
