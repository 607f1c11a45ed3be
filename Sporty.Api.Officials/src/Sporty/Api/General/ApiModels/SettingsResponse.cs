/*
 * Carries the settings returned for one organisation: colours, font, advert links and feature
 * flags read by the app, plus its menu entries, each with an order number.
 */
namespace Sporty.Api.General.ApiModels;

/// <summary>
/// An organisation's branding, adverts and home page menu.
/// </summary>
public class SettingsResponse
{
    public int OrganisationId { get; set; }
    public string Name { get; set; }
    public string LogoUrl { get; set; }
    public string Title { get; set; }
    public string GameDayIconColour { get; set; }
    public string HomePageBackgroundUri { get; set; }
    public string NavigationBarColour { get; set; }
    public string NavigationBarTextColour { get; set; }
    public bool ShowAdvertisingInMobileApp { get; set; }
    public string EasyWebAddress { get; set; }
    public string SiteTextFontFamily { get; set; }
    public bool FinalScoringEnabled { get; set; }
    public string CustomSplashAdvertUri { get; set; }
    public string LeaderAdvertUri { get; set; }
    public string PopupAdvertUri { get; set; }
    /// <summary>
    /// These two flags are nullable, so a response can leave them unset, while every other flag
    /// here always holds true or false.
    /// </summary>
    public bool? ChatEnabled { get; set; }
    public bool? TeamSelectionLockedAtGameStart { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new instance, or a response without menu items, still gives a
    /// list to iterate.
    /// </summary>
    public List<MenuItem> MenuItems { get; set; } = new();

    public class MenuItem
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string IconName { get; set; }
        public int OrderNumber { get; set; }
        public string Url { get; set; }
    }
}
