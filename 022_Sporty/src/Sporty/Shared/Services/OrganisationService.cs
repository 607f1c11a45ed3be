/*
 * Serves organisation data from the local DbManager cache and refreshes it from the API when the
 * cache is empty, when the caller asks, and when the device is connected. API results are mapped
 * with Mapster's Adapt or copied by hand, saved back to the cache, and then returned. Connectivity
 * comes from ServiceBase.IsConnectedAsync, which treats a poor connection as offline. Most network
 * failures are swallowed and replaced by cached or fallback values.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GardaRia.Api.ApiModels;
using GardaRia.Dal.PersistenceModels;
using Sporty.Api.General;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Shared.Dto;
using Sporty.Shared.Dal;
using Mapster;

namespace Sporty.Shared.Services
{
    public class OrganisationService : ServiceBase, IOrganisationService
    {        
        public async Task<RegistrationForm[]> GetRegistrationFormsAsync(int organisationId, bool refresh)
        {
            var data = Dal.DbManager.Instance.GetRegistrationForms(organisationId);
            // A refresh request forces a fetch. When offline, whatever is cached, possibly an
            // empty array, is returned instead.
            if (!data.Any() || refresh)
            {
                //no registration forms, get online if possible
                if(await IsConnectedAsync())
                {
                    var forms = await _apiClient.RegistrationFormsAsync(organisationId);
                    data = forms.Adapt<RegistrationForm[]>();
                    // Numbers the forms in the order the API sent them, starting at 1, so three
                    // forms get Order 1, 2 and 3. The final OrderBy then keeps the API's order for
                    // both fresh and cached data.
                    int counter = 1;
                    data.With(x => x.Order = counter++);
                    Dal.DbManager.Instance.SaveRegistrationForms(data);
                }
            }
            return data.OrderBy(x => x.Order).ToArray();
        }

        public void SetActiveOrganisation(int organisationId)
        {
            Dal.DbManager.Instance.SetActiveOrganisation(organisationId);
        }

        public async Task<bool> HasAbsenteeFormAsync(int organisationId)
        {
            // Offline returns false without calling the API, and any API error also ends in false.
            if (!await IsConnectedAsync())
            {
                return false;
            }

            try
            {
                return await _apiClient.AbsenteeAsync(organisationId);
            }
            catch
            {
                // ignored
            }

            return false;
        }

        public OrganisationSetting[] GetOrganisations()
        {
            return Dal.DbManager.Instance.GetOrganisations();
        }

        public OrganisationSetting GetActiveOrganisation()
        {
            // Returns the first organisation flagged IsActive, or null if none is flagged.
            return Dal.DbManager.Instance.GetOrganisations().FirstOrDefault(x => x.IsActive);
        }

        public void UpdateActiveOrganisation(OrganisationSetting settings)
        {
           Dal.DbManager.Instance.UpdateOrganisationSetting(settings);
        }

        public int GetActiveOrganisationId()
        {
            return DbManager.Instance.ActiveOrganisationId;
        }

        public async Task<TranslationLanguage[]> GetLanguagesAsync()
        {
            try
            {
                var data = Dal.DbManager.Instance.GetLanguages();

              
                // Languages are fetched only when the cache is empty; there is no refresh path
                // once any are stored.
                if (!data.Any())
                {
                    if (await IsConnectedAsync())
                    {
                        var languages = await _apiClient.LanguagesAsync();
                        data = languages.Adapt<TranslationLanguage[]>().ToArray();
                        Dal.DbManager.Instance.ResetLanguages(data);
                    }
                    else
                    {
                        // Offline with an empty cache gives an English-only list that is not
                        // saved, so the next call tries the API again.
                        return new[]
                        {
                            new TranslationLanguage {LanguageCode = "en", Language = "English", OrderId = 1},
                        };
                    }
                }

                return data;
            }
            catch
            {
                // Any exception, including one from the local read, gives the same English-only
                // fallback.
                return new[]
                {
                    new TranslationLanguage {LanguageCode = "en", Language = "English", OrderId = 1},
                };
            }

        }

        public async Task<HomePageDto> GetOrganisationHomepageAsync(int organisationId, bool loadFromApi)
        {
            var data = DbManager.Instance.GetHomePageDto(organisationId);

            var isConnected = await IsConnectedAsync();
            // The && binds first, so this reads as: no cached setting, or (caller wants the API
            // and is connected). With no cached setting, the API is tried even when offline, and
            // the catch absorbs the failure.
            if (data?.OrganisationSetting == null || loadFromApi && isConnected)
            {
                try
                {
                    // A cached setting that does not need a refresh skips the API call; a missing
                    // setting counts as needing one.
                    if(data?.OrganisationSetting?.RefreshRequired ?? true)
                    {
                        var orgResult = await _apiClient.SettingsAsync(organisationId);
                        //Setup the members
                        var menuItems = orgResult.MenuItems.Select(menuItem => new HomepageMenuItem
                        {
                            OrganisationId = organisationId,
                            DisplayName = menuItem.DisplayName,
                            IconName = menuItem.IconName,
                            OrderNumber = menuItem.OrderNumber,
                            Url = menuItem.Url,
                            MenuId = menuItem.Id
                        }).ToArray();

                        // The saved setting is marked IsActive and stored together with the
                        // organisation's menu items.
                        Dal.DbManager.Instance.SaveOrganisationSetting(new OrganisationSetting
                        {
                            LastRefreshedOn = DateTime.Now,
                            OrganisationId = orgResult.OrganisationId,
                            Name = orgResult.Name,
                            LogoUrl = orgResult.LogoUrl,
                            Title = orgResult.Title,
                            GameDayIconColour = orgResult.GameDayIconColour,
                            HomePageBackgroundUri = orgResult.HomePageBackgroundUri,
                            NavigationBarColour = orgResult.NavigationBarColour,
                            NavigationBarTextColour = orgResult.NavigationBarTextColour,
                            ShowAdvertisingInMobileApp = orgResult.ShowAdvertisingInMobileApp,
                            EasyWebAddress = orgResult.EasyWebAddress,
                            IsActive = true,
                            SiteTextFontFamily = orgResult.SiteTextFontFamily, 
                            FinalScoringEnabled = orgResult.FinalScoringEnabled
                        }, menuItems);
                        
                        // Re-read so the result reflects what was stored. The two flags after it
                        // are set only on the returned object and are not written back.
                        data = Dal.DbManager.Instance.GetHomePageDto(organisationId);
                        data.WasLoadedFromApi = true;
                        data.OrganisationSetting.LastRefreshedOn = DateTime.Now;
                    }
                }
                catch (Exception)
                {
                    //Silent catch to stop exceptions
                    //if there is no organisation, whatever was loaded is returned without one (probably not connected)
                }
            }

            return data;
        }

        public void ResetLastRefreshedOn(int organisationId)
        {
            var org = Dal.DbManager.Instance.GetOrganisation(organisationId);
            // An unknown organisation id is ignored.
            if (org == null)
            {
                return;
            }
            org.LastRefreshedOn = null;
            Dal.DbManager.Instance.UpdateOrganisationSetting(org);
        }
    }
}
