/*
 * Returns the single migration setting row, inserting one at version 1 the first time it is asked
 * for.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores;

public class MigrationSettingsStore : GenericStore<MigrationSettingsStore, MigrationSetting>
{
    public MigrationSetting Get()
    {
        // Only the first row is read, so any further rows are ignored.
        var setting = FirstOfDefault();
        if (setting != null)
        {
            return setting;
        }

        setting = new MigrationSetting
        {
            CurrentVersion = 1,
        };
        Add(setting);
        return setting;
    }
}
