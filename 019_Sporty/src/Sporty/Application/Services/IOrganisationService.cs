using GardaRia.Dal.PersistenceModels;
using Sporty.Shared.Dto;

namespace Sporty.Application.Services;

/// <summary>
/// Organisation settings, the active organisation and its home page data.
/// </summary>
public interface IOrganisationService
{
    /// <summary>
    /// When refresh is false, cached forms may be returned.
    /// </summary>
    Task<RegistrationForm[]> GetRegistrationFormsAsync(int organisationId, bool refresh);

    /// <summary>
    /// Later calls that take no organisation id use this one.
    /// </summary>
    void SetActiveOrganisation(int organisationId);

    Task<bool> HasAbsenteeFormAsync(int organisationId);

    OrganisationSetting[] GetOrganisations();

    OrganisationSetting GetActiveOrganisation();

    void UpdateActiveOrganisation(OrganisationSetting settings);

    int GetActiveOrganisationId();

    Task<TranslationLanguage[]> GetLanguagesAsync();

    /// <summary>
    /// returns the landing page information for the active organisation and also sets the CurrentOrganisationId to the provided id
    /// </summary>
    Task<HomePageDto> GetOrganisationHomepageAsync(int organisationId, bool loadFromApi = false);

    /// <summary>
    /// Clears the stored refresh time so the next load goes to the server.
    /// </summary>
    void ResetLastRefreshedOn(int organisationId);

    Task SaveSettings(int organisationId);
}
