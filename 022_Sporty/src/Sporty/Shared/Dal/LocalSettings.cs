using GarmeRen.Officials;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Dal
{
    public class LocalSettings
    {

        /// <summary>
        /// Only updates the in-memory properties; call Save to write them to disk.
        /// </summary>
        public static void UpdateSetting(SettingName name, string value)
        {
            Xamarin.Forms.Application.Current.Properties.Put(name.ToString(), value);
        }

        /// <summary>
        /// Return SettingValue matching supplied name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetString(SettingName name)
        {
            Xamarin.Forms.Application.Current.Properties.TryGetValue(name.ToString(), out var val);
            return val?.ToString();

        }

        /// <summary>
        /// A missing or unparseable value yields false.
        /// </summary>
        public static bool GetBool(SettingName name)
        {
            Xamarin.Forms.Application.Current.Properties.TryGetValue(name.ToString(), out var val);
            bool.TryParse(val?.ToString() ?? "False", out var result);
            return result;

        }


        public static void Save()
        {
            // Not awaited, so the write may still be running when this returns.
            Xamarin.Forms.Application.Current.SavePropertiesAsync();
        }
    }
}
