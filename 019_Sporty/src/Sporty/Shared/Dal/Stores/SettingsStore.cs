#region

using Sporty.Shared.Dal.PersistenceModels;

#endregion

namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the Settings entity
/// </summary>
public class SettingsStore : GenericStore<SettingsStore, Settings>
{
    /// <summary>
    ///     Gets the current settings
    /// </summary>
    /// <returns></returns>
    public Settings Get()
    {
        // there will only ever be the one settings record
        var settings = FirstOfDefault();
        // The first call on an empty table inserts the default row, so Get never returns null.
        if (settings == null)
        {
            settings = AddDefault();
        }

        return settings;
    }
    
    private Settings AddDefault()
    {
        // Id is fixed at 1 so the default row stays the single settings record; inserting again
        // with the same id would clash with it.
        var row = new Settings
        {
            Id = 1,
            AlwaysIgnoreSoftballChangedSidePrompt = false,
        };
        Connection.Insert(row);
        return row;
    }
}
