/*
 * Returns the hockey timing settings for a fixture, inserting a default row on the first call and
 * returning the stored row after that.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class FixtureHockeySettingStore : GenericStore<FixtureHockeySettingStore, HockeyFixtureSettings>
    {
        public HockeyFixtureSettings Get(Fixture fixture, bool isDisputed)
        {
            var existingRecord = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
            if (existingRecord == null)
            {
                // Unlike the football store, MaxPeriods follows NumberOfPeriods (1 when unset),
                // play always starts at period 1 whatever isDisputed is, and the duration defaults
                // to 17.
                existingRecord = AddDefault(new HockeyFixtureSettings
                {
                    FixtureId = fixture.Id,
                    MaxPeriods = fixture.GamePeriodSettings?.NumberOfPeriods ?? 1,
                    CurrentPeriodNumber = 1,
                    PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 17
                });
            }

            return existingRecord;
        }

        private HockeyFixtureSettings AddDefault(HockeyFixtureSettings settings)
        {
            Connection.Insert(settings);
            return settings;
        }
    }
}
