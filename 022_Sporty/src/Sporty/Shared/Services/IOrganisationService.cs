/*
 * Declares organisation settings and content: listing organisations, getting, setting or updating
 * the active one and its id, registration forms, whether an absentee form exists, translation
 * languages, and the home page with a flag for loading it from the API. It also resets an
 * organisation's last refresh time.
 */
using System.Threading.Tasks;
using Sporty.Shared.Dto;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Services
{
    public interface IOrganisationService
    {
        Task<RegistrationForm[]> GetRegistrationFormsAsync(int organisationId, bool refresh);
        void SetActiveOrganisation(int organisationId);
        Task<bool> HasAbsenteeFormAsync(int organisationId);
        OrganisationSetting[] GetOrganisations();
        OrganisationSetting GetActiveOrganisation();
        void UpdateActiveOrganisation(OrganisationSetting settings);
        int GetActiveOrganisationId();
        Task<TranslationLanguage[]> GetLanguagesAsync();
        Task<HomePageDto> GetOrganisationHomepageAsync(int organisationId, bool loadFromApi);
        void ResetLastRefreshedOn(int organisationId);
    }
}
