/*
 * Returns the football timing settings for a fixture. The first call inserts a default row, and
 * later calls return the stored row, so isDisputed only matters the first time.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class FixtureFootballSettingStore : GenericStore<FixtureFootballSettingStore, FootballFixtureSettings>
    {
        public FootballFixtureSettings Get(Fixture fixture, bool isDisputed)
        {
            var existingRecord = Table.FirstOrDefault(x => x.FixtureId == fixture.Id);
            if (existingRecord == null)
            {
                // MaxPeriods is always 2 here. A disputed fixture starts CurrentPeriodNumber at
                // NumberOfPeriods (2 when unset), otherwise at 1; a disputed fixture with 4
                // periods starts at 4. The duration defaults to 20.
                var newRecord = AddDefault(new FootballFixtureSettings
                {
                    FixtureId = fixture.Id,
                    MaxPeriods = 2,
                    CurrentPeriodNumber = isDisputed ? fixture.GamePeriodSettings?.NumberOfPeriods ?? 2 : 1,
                    PeriodDurationMinutes = fixture.GamePeriodSettings?.PeriodDuration ?? 20
                });
                return newRecord;
            }

            return existingRecord;
        }

        private FootballFixtureSettings AddDefault(FootballFixtureSettings settings)
        {
            Connection.Insert(settings);
            return settings;
        }

    }
}
