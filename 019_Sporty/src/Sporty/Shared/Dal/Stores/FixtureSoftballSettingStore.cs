/*
 * Finds or creates the softball state row for a fixture id. A new row starts in the top of the
 * first inning with the home side active. Get also repairs a stored row whose Innings is 0 by
 * setting it to 1 and saving it.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using GarmeRen.Officials;

namespace Sporty.Shared.Dal.Stores;

public class FixtureSoftballSettingStore : GenericStore<FixtureSoftballSettingStore, FixtureSoftballSetting>
{
    public FixtureSoftballSetting Get(int fixtureId)
    {
        var setting = Table.FirstOrDefault(x => x.FixtureId == fixtureId);
        if (setting == null)
        {
            setting = AddDefault(fixtureId);
        }

        // This check also runs on rows read from the table, so stored data never comes back with
        // inning 0.
        if (setting.Innings == 0)
        {
            setting.Innings = 1;
            // Update persists the repair, so the next read finds Innings 1 without changing it
            // again.
            Update(setting);
        }
        return setting;
    }

    private FixtureSoftballSetting AddDefault(int fixtureId)
    {
        var settings = new FixtureSoftballSetting
        {
            FixtureId = fixtureId,
            Innings = 1,
            InningState = InningState.TopInning,
            IsHomeActive = true
        };
        Connection.Insert(settings);
        return settings;
    }
}
