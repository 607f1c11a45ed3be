/*
 * Keeps one settings row: Get returns the first stored row and, when there is none, inserts and
 * returns a default with Id 1 and the softball changed-side prompt not ignored.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public class SettingsStore : GenericStore<SettingsStore, Settings>
    {
        public Settings Get()
        {
            var setting = FirstOfDefault();
            if (setting == null)
            {
                setting = AddDefault();
            }

            return setting;
        }

        Settings AddDefault()
        {
            var setting = new Settings
            {
                Id = 1,
                AlwaysIgnoreSoftballChangedSidePrompt = false
            };

            Connection.Insert(setting);
            return setting;
        }
    }
}
