/*
 * Setting keys, numbered from 1, so 0 has no name.
 */
namespace GarmeRen.Officials
{
    public enum SettingName
    {
        Language=1, LanguageCode=2
    }
}
