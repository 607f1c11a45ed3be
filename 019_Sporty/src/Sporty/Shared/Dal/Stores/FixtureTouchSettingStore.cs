/*
 * Finds or creates the touch settings row for a fixture. New rows default to 2 periods of 20
 * minutes, with the side that taps off first not yet selected.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class FixtureTouchSettingStore : GenericStore<FixtureTouchSettingStore, TouchFixtureSettings>
{

    public TouchFixtureSettings? Get(Fixture fixture, bool isDisputed)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
        if (setting == null)
        {
            setting = AddDefault(new TouchFixtureSettings
            {
                FixtureId = fixture.Id,
                FirstSideToTapOff = GarmeRen.Officials.TeamSide.NotSelected,
                MaxPeriods = fixture.GamePeriodSettings?.NumberOfPeriods ?? 2,
                CurrentPeriodNumber = isDisputed ? fixture.GamePeriodSettings?.NumberOfPeriods ?? 2 : 1,
                PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 20,
            });
            return setting;
        }

        // Stored rows come back unchanged, so isDisputed only affects a row when it is first
        // created.
        return setting;
    }

    private TouchFixtureSettings AddDefault(TouchFixtureSettings settings)
    {
        Connection.Insert(settings);
        return settings;
    }
}
