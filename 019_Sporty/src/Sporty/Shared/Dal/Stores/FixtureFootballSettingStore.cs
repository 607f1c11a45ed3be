/*
 * Finds or inserts the football settings row for a fixture. A new row always gets 2 as MaxPeriods
 * and a 20-minute period unless GamePeriodSettings gives a duration.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class FixtureFootballSettingStore : GenericStore<FixtureFootballSettingStore, FootballFixtureSettings>
{
    public FootballFixtureSettings Get(Fixture fixture, bool isDisputed)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
        if (setting == null)
        {
            setting = AddDefault(new FootballFixtureSettings
            {
                FixtureId = fixture.Id,
                MaxPeriods = 2,
                CurrentPeriodNumber = isDisputed ? fixture.GamePeriodSettings?.NumberOfPeriods ?? 2 : 1,
                PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 20,
            });
            return setting;
        }
        // An existing row is returned as stored, whatever isDisputed is.
        return setting;
    }

    private FootballFixtureSettings AddDefault(FootballFixtureSettings settings)
    {
        Connection.Insert(settings);
        return settings;
    }

}
