/*
 * Finds or creates the single basketball settings row for a fixture. Get looks the row up by
 * fixture id and, if none exists, inserts defaults taken from the fixture's GamePeriodSettings.
 * When the fixture is disputed, Get reports the current period as the last one. Callers always get
 * a row back: either the stored one or the newly inserted one.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Application.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public class FixtureBasketballSettingStore : GenericStore<FixtureBasketballSettingStore, BasketballFixtureSettings>
{
    public BasketballFixtureSettings? Get(Fixture fixture, bool isDisputed)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
        if (setting == null)
        {
            // A missing setting gives 0, and any count of 0 or 1 becomes 4. So null settings give
            // 4 periods, and 2 stays 2.
            var periodNumber = fixture.GamePeriodSettings?.NumberOfPeriods ?? 0;
            if (periodNumber <= 1)
            {
                periodNumber = 4;
            }
            
            setting = AddDefault(new BasketballFixtureSettings
            {
                FixtureId = fixture.Id,
                MaxPeriods = periodNumber,
                CurrentPeriodNumber = isDisputed ? fixture.GamePeriodSettings?.NumberOfPeriods ?? periodNumber : 1,
                PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 10
            });
            return setting;
        }

        if (isDisputed)
        {
            // This changes only the returned object. The stored row is not updated here.
            setting.CurrentPeriodNumber = setting.MaxPeriods;
        }
        return setting;
    }

    private BasketballFixtureSettings AddDefault(BasketballFixtureSettings settings)
    {
        Connection.Insert(settings);
        return settings;
    }
}
