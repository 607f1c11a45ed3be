/*
 * Manages organisation data for the app. It reads the local DbManager cache first and uses the API
 * client from ServiceBase only when connected. Registration forms, languages and homepage data are
 * fetched when the cache is empty, when a refresh is requested, or when the homepage setting asks
 * for one, and fetched data is written back to the cache. SaveSettings is the path that turns API
 * settings and menu items into a stored active setting, and ResetLastRefreshedOn clears that
 * setting's stored timestamp.
 */
using Mapster;
using Microsoft.Extensions.Logging;
using Sporty.Application.Services;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dto;
using GardaRia.Dal.PersistenceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    public class OrganisationService : ServiceBase, IOrganisationService
    {
        private readonly ILogger<OrganisationService> _logger;

        public OrganisationService(ILogger<OrganisationService> logger)
        {
            _logger = logger;
        }

        public async Task<RegistrationForm[]> GetRegistrationFormsAsync(int organisationId, bool refresh)
        {
            // An empty cache or refresh set to true triggers an API fetch, but only when
            // connected. Offline, the cached and possibly empty forms are returned.
            var data = DbManager.Instance.GetRegistrationForms(organisationId);

            if (!data.Any() || refresh)
            {
                if (await IsConnectedAsync())
                {
                    var apiData = await _apiClient.RegistrationFormsAsync(organisationId);
                    // The mapped API results replace the cached forms completely.
                    data = [.. apiData.Adapt<ICollection<RegistrationForm>>()];

                    var counter = 1;
                    // Gives each form an Order starting at 1, in the order the API returned them,
                    // so three forms get 1, 2 and 3 before saving.
                    data.With(x => x.Order = counter++);

                    DbManager.Instance.SaveRegistrationForms(data);
                }
            }

            // Sorting by Order gives the same display order for cached and freshly fetched forms.
            return [.. data.OrderBy(x => x.Order)];
        }

        public void SetActiveOrganisation(int organisationId)
        {
            DbManager.Instance.SetActiveOrganisation(organisationId);
        }

        public async Task<bool> HasAbsenteeFormAsync(int organisationId)
        {
            // With no usable connection the answer is false rather than an error. API errors also
            // give false.
            if (!await IsConnectedAsync())
                return false;

            try
            {
                return await _apiClient.AbsenteeAsync(organisationId);
            }
            catch
            {
                return false;
            }
        }

        public OrganisationSetting[] GetOrganisations()
        {
            return DbManager.Instance.GetOrganisations();
        }

        public OrganisationSetting GetActiveOrganisation()
        {
            // Returns null when no stored organisation is marked active.
            return DbManager.Instance.GetOrganisations().FirstOrDefault(x => x.IsActive);
        }

        public void UpdateActiveOrganisation(OrganisationSetting settings)
        {
            DbManager.Instance.UpdateOrganisationSetting(settings);
        }

        public int GetActiveOrganisationId() => DbManager.Instance.ActiveOrganisationId;

        public async Task<TranslationLanguage[]> GetLanguagesAsync()
        {
            try
            {
                // Languages are fetched only when the cache is empty; this method has no forced
                // refresh.
                var data = DbManager.Instance.GetLanguages();

                if (!data.Any())
                {
                    if (await IsConnectedAsync())
                    {
                        var apiData = await _apiClient.LanguagesAsync();
                        data = apiData.Adapt<List<TranslationLanguage>>().ToArray();
                        DbManager.Instance.ResetLanguages(data);
                    }
                    else
                    {
                        // Return a fallback English language object if offline
                        return new[]
                        {
                            new TranslationLanguage
                            {
                                // Offline with an empty cache, a single English entry is returned
                                // without being stored.
                                LanguageCode = "en",
                                Language = "English",
                                OrderId = 1
                            }
                        };
                    }
                }

                return data;
            }
            catch
            {
                // ALWAYS return fallback — do not rethrow
                return new[]
                {
                    new TranslationLanguage
                    {
                        // Any exception from the cache or the API gives the same single English
                        // entry.
                        LanguageCode = "en",
                        Language = "English",
                        OrderId = 1
                    }
                };
            }
        }

        public async Task<HomePageDto> GetOrganisationHomepageAsync(int organisationId, bool loadFromApi)
        {
            var data = DbManager.Instance.GetHomePageDto(organisationId);
            // Connectivity is checked even when cached data exists.
            var isConnected = await IsConnectedAsync();

            // Refreshes when nothing is cached, or when an API load is requested and the device is
            // online.
            if (data?.OrganisationSetting == null || (loadFromApi && isConnected))
            {
                try
                {
                    // Within that branch, settings are fetched again only when there is no cached
                    // setting or it flags RefreshRequired. A missing setting counts as needing a
                    // refresh.
                    if (data?.OrganisationSetting?.RefreshRequired ?? true)
                    {
                        // SaveSettings logs and swallows its own errors, so the reload below may
                        // still find no setting.
                        await SaveSettings(organisationId);
                        // Reloads from the cache so the returned DTO reflects what SaveSettings
                        // just stored.
                        data = DbManager.Instance.GetHomePageDto(organisationId);
                        data.WasLoadedFromApi = true;
                        data.OrganisationSetting.LastRefreshedOn = DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    // With no cached setting to fall back on, the failure is logged and whatever
                    // was loaded is returned without a setting.
                    if (data?.OrganisationSetting == null)
                    {
                        _logger?.LogError(ex, $"Failed to load org homepage settings");
                        return data;
                    }
                }
            }

            // When a cached setting exists, errors during the refresh are ignored and the cached
            // data is returned.
            return data;
        }

        public async Task SaveSettings(int organisationId)
        {
            try
            {
                var apiSettings = await _apiClient.SettingsAsync(organisationId);

                // Each API menu item becomes a HomepageMenuItem tagged with the requested
                // organisation id, and its API id is kept as MenuId.
                var homepageMenus = apiSettings.MenuItems
                    .Select(menuItem => new HomepageMenuItem() { OrganisationId = organisationId, DisplayName = menuItem.DisplayName, IconName = menuItem.IconName, OrderNumber = menuItem.OrderNumber, Url = menuItem.Url, MenuId = menuItem.Id }).ToArray();

                // The stored setting takes OrganisationId from the API response, while the menu
                // items use the parameter. It is always stored as active, with LastRefreshedOn set
                // to the current time.
                DbManager.Instance.SaveOrganisationSetting(new OrganisationSetting
                {
                    LastRefreshedOn = DateTime.Now,
                    OrganisationId = apiSettings.OrganisationId,
                    Name = apiSettings.Name,
                    LogoUrl = apiSettings.LogoUrl,
                    Title = apiSettings.Title,
                    GameDayIconColour = apiSettings.GameDayIconColour,
                    HomePageBackgroundUri = apiSettings.HomePageBackgroundUri,
                    NavigationBarColour = apiSettings.NavigationBarColour,
                    NavigationBarTextColour = apiSettings.NavigationBarTextColour,
                    ShowAdvertisingInMobileApp = apiSettings.ShowAdvertisingInMobileApp,
                    EasyWebAddress = apiSettings.EasyWebAddress,
                    IsActive = true,
                    SiteTextFontFamily = apiSettings.SiteTextFontFamily,
                    FinalScoringEnabled = apiSettings.FinalScoringEnabled,
                    CustomSplashAdvertUri = apiSettings.CustomSplashAdvertUri,
                    LeaderAdvertUri = apiSettings.LeaderAdvertUri,
                    PopupAdvertUri = apiSettings.PopupAdvertUri,
                    ChatEnabled = apiSettings.ChatEnabled,
                    TeamSelectionLockedAtGameStart = apiSettings.TeamSelectionLockedAtGameStart
                }, homepageMenus);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers cannot tell whether anything was
                // saved.
                _logger?.LogError(ex, $"Failed to save org settings from API");
            }
        }

        /// <summary>
        /// Forces a refresh of organisation data when next visited.
        /// </summary>
        public void ResetLastRefreshedOn(int organisationId)
        {
            var setting = DbManager.Instance.GetOrganisation(organisationId);

            // An unknown organisation id does nothing.
            if (setting is null)
                return;

            setting.LastRefreshedOn = null;
            DbManager.Instance.UpdateOrganisationSetting(setting);
        }
    }
}
