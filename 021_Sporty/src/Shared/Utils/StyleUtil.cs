using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Utils;

/// <summary>
/// The app's colours live in the application resources (Resources/Styles/Colors.xaml, App.xaml).
/// The nav bar follows the dynamic keys NavBarColour and NavBarTextColour (App.SetRootPage); an
/// organisation's colours go to the Custom... keys, which its pages use.
/// </summary>
public static class StyleUtil
{
    private static ResourceDictionary Resources => Microsoft.Maui.Controls.Application.Current!.Resources;

    /// <summary>
    /// Sets the dynamic keys to the default colours, before any organisation is loaded.
    /// </summary>
    public static void DefaultAppStyle(ResourceDictionary resources)
    {
        resources["CustomNavBarColour"] = resources["DefaultNavBarColour"];
        resources["CustomNavBarTextColour"] = resources["DefaultNavBarTextColour"];
        resources["CustomHomeBackgroundColor"] = resources["DefaultNavBarColour"];
        resources["CustomHomeTextColour"] = resources["DefaultNavBarTextColour"];
        resources["NavBarColour"] = resources["DefaultNavBarColour"];
        resources["NavBarTextColour"] = resources["DefaultNavBarTextColour"];
    }

    /// <summary>
    /// Takes the organisation's nav bar and game day colours; a blank one, or no setting, keeps the default.
    /// </summary>
    public static void SetOrganisationStyles(OrganisationSetting setting)
    {
        Resources["CustomNavBarColour"] = ToColour(setting?.NavigationBarColour, "DefaultNavBarColour");
        Resources["CustomNavBarTextColour"] = ToColour(setting?.NavigationBarTextColour, "DefaultNavBarTextColour");
        Resources["CustomHomeBackgroundColor"] = Resources["CustomNavBarColour"];
        Resources["CustomHomeTextColour"] = Resources["CustomNavBarTextColour"];
        Resources["GameDayIconColour"] = ToColour(setting?.GameDayIconColour, "GameDayIconColour");
        SetCustomNavStyle();
    }

    public static void SetCustomNavStyle() => SetNavStyle("CustomNavBarColour", "CustomNavBarTextColour");

    public static void DefaultNavStyle() => SetNavStyle("DefaultNavBarColour", "DefaultNavBarTextColour");

    public static void OfficialsNavStyle() => SetNavStyle("Primary", "WhiteText");

    public static void MimeVoBlueNavStyle() => SetNavStyle("MimevoPrimary", "WhiteText");

    public static void MimeVoYellowNavStyle() => SetNavStyle("MimevoSecondary", "MimevoDarkColour");

    public static Color TextColor() => GetColour("DefaultTextColourDark");

    public static Color TextColorLight() => GetColour("DefaultTextColourLight");

    public static Color GetColour(string key) => (Color)Resources[key];

    private static void SetNavStyle(string barColourKey, string textColourKey)
    {
        Resources["NavBarColour"] = Resources[barColourKey];
        Resources["NavBarTextColour"] = Resources[textColourKey];
    }

    private static Color ToColour(string hex, string defaultKey)
    {
        return string.IsNullOrWhiteSpace(hex) ? GetColour(defaultKey) : Color.FromArgb(hex);
    }
}
