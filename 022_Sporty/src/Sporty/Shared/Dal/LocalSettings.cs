using GarmeRen.Officials;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Dal
{
    /// <summary>
    /// The app's settings, kept in MAUI's Preferences (Xamarin's Application.Properties).
    /// </summary>
    public class LocalSettings
    {
        public static LocalSettings Current { get; } = new();

        /// <summary>
        /// Preferences write at once; Save is kept for the callers.
        /// </summary>
        public void UpdateSetting(SettingName name, string value)
        {
            Preferences.Default.Set(name.ToString(), value);
        }

        /// <summary>
        /// Return SettingValue matching supplied name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetString(SettingName name)
        {
            return Preferences.Default.Get<string>(name.ToString(), null);

        }

        /// <summary>
        /// A missing or unparseable value yields false.
        /// </summary>
        public bool GetBool(SettingName name)
        {
            var val = Preferences.Default.Get<string>(name.ToString(), null);
            bool.TryParse(val ?? "False", out var result);
            return result;

        }


        public void Save()
        {
        }
    }
}
