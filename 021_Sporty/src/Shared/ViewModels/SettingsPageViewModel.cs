/*
 * Shows and changes app settings: the active organisation, the display language, and the installed
 * app version next to the store version. The constructor reads the single-organisation setting,
 * the saved language, the active organisation and the installed version, then starts the
 * store-version lookup without waiting for it. Languages starts empty and is filled only by
 * LoadLanguages. UpdateLanguageAsync looks names up in that list, so LoadLanguages must run first
 * or every language change is ignored. A successful change saves the choice and then seeds the
 * organisation again from the API.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics.Platform;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Services;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.ViewModels;

public class SettingsPageViewModel: BaseViewModel
{
    private readonly IOrganisationService _organisationService;
    private readonly IOrgSeedingService _orgSeedingService;
    private bool _isSingleApp;

    private ICollection<TranslationLanguage> _languages;
    private string _language;
    
    private readonly UpdateChecker _updateChecker;
    
    private string _currentVersion;
    public string CurrentVersion
    {
        get => _currentVersion; 
        set
        {
            if (string.Equals(_currentVersion, value, StringComparison.Ordinal)) return;
            _currentVersion = value;
            OnPropertyChanged();
        }
    }

    private string _storeVersion;
    public string StoreVersion
    {
        get => _storeVersion; 
        set
        {
            if (string.Equals(_storeVersion, value, StringComparison.Ordinal)) return;
            _storeVersion = value;
            OnPropertyChanged();
        }
    }
    
    public SettingsPageViewModel(IOrganisationService organisationService, IOrgSeedingService orgSeedingService)
    {
        _organisationService = organisationService;
        _orgSeedingService = orgSeedingService;
        // The app counts as single-organisation whenever a non-blank single organisation id is
        // configured.
        IsSingleApp = !string.IsNullOrWhiteSpace(AppSettings.SingleOrganisationId);
        var language = LocalSettings.Current.GetString(SettingName.Language);
        // "English" is used when the saved language setting has no value.
        Language = language.ValueOrDefault("English");
        Organisation = _organisationService.GetActiveOrganisation().Name;
        OrganisationId = _organisationService.GetActiveOrganisation().OrganisationId;
        Languages = new List<TranslationLanguage>();
        _updateChecker = new UpdateChecker();
        CurrentVersion = _updateChecker.GetInstalledVersion();
        
        // Not awaited, so the constructor returns at once and StoreVersion appears later through
        // its change notification.
        LoadStoreVersionAsync();
    }
    
    private int _organisationId;

    /// <summary>
    /// The setter is private; in this class the value is assigned only in the constructor.
    /// </summary>
    public int OrganisationId
    {
        get => _organisationId; 
        private set
        {
            if (_organisationId == value) return;
            _organisationId = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Any failure of the store lookup is swallowed, leaving StoreVersion unchanged (null on first
    /// load).
    /// </summary>
    public async void LoadStoreVersionAsync()
    {
        try
        {
            StoreVersion = await _updateChecker.GetLatestVersionAsync();
            OnPropertyChanged(nameof(StoreVersion));
        }
        catch
        {
            // Ignore
        }
    }
    
    /// <summary>
    /// Matches the display name exactly; a name not in Languages returns with nothing changed. The
    /// in-memory code, the Language property and both saved settings are updated before seeding
    /// runs, so seeding runs last.
    /// </summary>
    public async Task UpdateLanguageAsync(string languageName)
    {
        var existing = Languages.FirstOrDefault(x => x.Language == languageName);

        if(existing == null) return;
  
        InMemSettings.CurrentLanguageCode = existing.LanguageCode;
        Language = languageName;
        LocalSettings.Current.UpdateSetting(SettingName.Language, existing.Language);
        LocalSettings.Current.UpdateSetting(SettingName.LanguageCode, existing.LanguageCode);
        LocalSettings.Current.Save();

        await _orgSeedingService.SeedOrganisationFromApi(OrganisationId);
    }

    public  bool IsSingleApp
    {
        get => _isSingleApp; 
        set
        {
            if (_isSingleApp == value) return;
            _isSingleApp = value;
            OnPropertyChanged();
        }
    }
    
    
    public  ICollection<TranslationLanguage> Languages
    {
        get => _languages; 
        set
        {
            if (Equals(_languages, value)) return;
            _languages = value;
            OnPropertyChanged();
        }
    }
    
    public  string Language
    {
        get => _language; 
        set
        {
            if (string.Equals(_language, value, StringComparison.Ordinal)) return;
            _language = value;
            OnPropertyChanged();
        }
    }

    
    private string _organisation;
    public  string Organisation
    {
        get => _organisation; 
        set
        {
            if (string.Equals(_organisation, value, StringComparison.Ordinal)) return;
            _organisation = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Assigns a new collection, so the Languages setter raises its change notification.
    /// </summary>
    public async Task LoadLanguages()
    {
        Languages = await _organisationService.GetLanguagesAsync();
    }
}
