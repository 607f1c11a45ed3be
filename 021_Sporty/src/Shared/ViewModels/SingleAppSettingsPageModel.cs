/*
 * Backs the settings page of a single-organisation build. It shows the organisation, the installed
 * and store versions, the signed-in user, an admin flag and the API environment the app talks to.
 * The constructor takes a snapshot of the active organisation, installed version, active user and
 * environment, then works out IsAdmin and starts the store lookup without awaiting it. Computed
 * flags such as IsLoggedIn and the CanChangeTo values have no fields of their own; the setters
 * they depend on raise their change events. SwitchEnvCommand points the app at another base URL,
 * saves the organisation settings and logs the user out.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Platform;
using Sporty.Application.Services;
using Sporty.Application.Utils;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Maui.Services;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Alerts;
using Sporty.Shared.ViewModels.Alerts;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.ViewModels;

public class SingleAppSettingsPageModel : BasePageModel
{
    private readonly IUserManager _userManager;
    private readonly IOrganisationService _organisationService;
    
    private readonly ILogger<SingleAppSettingsPageModel> _logger;
    private UpdateChecker _updateChecker;
    private string _version = null;

    private string? _storeVersion;
    public string Version
    {
        get => _version; 
        set
        {
            if (string.Equals(_version, value, StringComparison.Ordinal)) return;
            _version = value;
            OnPropertyChanged();
        }
    }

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

    /// <summary>
    /// Computed, with no field of its own; the CurrentUser setter raises its change event.
    /// </summary>
    public bool IsLoggedIn => CurrentUser != null;

    public SingleAppSettingsPageModel(IUserManager userManager, IOrganisationService organisationService, ILogger<SingleAppSettingsPageModel> logger)
    {
        _userManager = userManager;
        _organisationService = organisationService;
        _logger = logger;
        _updateChecker = new UpdateChecker();
            
        Organisation = organisationService.GetActiveOrganisation();
        Version = _updateChecker.GetInstalledVersion();

        CurrentUser = GenericStore<UserStore, UserLoginDetails>.Current.ActiveUser();
        
        TermsUrl = "www.teamhub.example/Terms-of-Use-1";
        
        CurrentEnv = AppSettings.CurrentEnv();
       
        // Must come after CurrentUser is assigned, because SetIsAdmin reads it.
        SetIsAdmin();
        LoadStoreVersionAsync();
    }

    private OrganisationSetting _organisation;

    public OrganisationSetting Organisation
    {
        get => _organisation; 
        set
        {
            if (Equals(_organisation, value)) return;
            _organisation = value;
            OnPropertyChanged();
        }
    }


    private bool _allowSwitchToDemo;

    /// <summary>
    /// Also raises CanChangeToDemo, since that flag depends on this one.
    /// </summary>
    public bool AllowSwitchToDemo
    {
        get => _allowSwitchToDemo; 
        set
        {
            if (_allowSwitchToDemo == value) return;
            _allowSwitchToDemo = value;
            OnPropertyChanged(nameof(CanChangeToDemo));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The prompt returns a pair: Item1 is false when the user cancels, and Item2 is the typed
    /// text. Any text other than "DELETE" falls through and nothing happens. A failed delete shows
    /// an alert and keeps the page; a successful one alerts and pops.
    /// </summary>
    public ICommand DeleteUserCommand => new AsyncRelayCommand(async () =>
    {
        var confirm = await DialogService.PromptAsync("Are you sure?", "This will delete this user and remove all associated permissions. It cannot be undone. Please type \"DELETE\" to confirm deletion.", "OK", "Cancel");
        
        if(!confirm.Item1) return;
        
        if(confirm.Item2.EqualsAny("DELETE"))
        {
            try
            {
                await _userManager.HardDeleteProfile(CurrentUser);
            }
            catch (System.Exception)
            {
                await DialogService.AlertAsync("Error", "Unable to delete your account, please try again");
                return;
            }
            await DialogService.AlertAsync("User deleted", "Your account was deleted, you are being logged out.");
            await NavigationService.PopAsync();
        }
    });
    
    public ICommand ManageUserCommand => new AsyncRelayCommand(async () =>
    {

        // Opens the profile page in the in-app web page with ads disabled and the bearer flag set
        // on the session.
        var config = new WebPageWithAd.Config(WebAddressHelper.ProfileUrl())
        {
            Title = "Manage Account", DisableAds = true,
            UseBearerToSession = true
        };
        var page = new WebPageWithAd(config);
        await NavigationService.PushAsync(page);
    });
    
    public ICommand LogoutCommand => new AsyncRelayCommand(async () =>
    {
        // Logs out first, then returns to the root page so no page tied to the account stays on
        // the stack.
        await _userManager.LogoutAsync();
        await NavigationService.PopToRootAsync();
    });


    /// <summary>
    /// All three account actions need both the Mimevo organisation and a signed-in user; the
    /// CurrentUser and NamedOrg setters raise change events for them.
    /// </summary>
    public bool HasDeleteUser => NamedOrg == NamedOrg.Mimevo && CurrentUser != null;
    public bool HasManageUser => NamedOrg == NamedOrg.Mimevo && CurrentUser != null;
    public bool HasLogout => NamedOrg == NamedOrg.Mimevo && CurrentUser != null;

    /// <summary>
    /// Applies the page's navigation style. The token refresh runs on the thread pool and is not
    /// awaited, so the page appears without waiting for it.
    /// </summary>
    public override void OnAppearing()
    {
        StyleUtil.MimeVoBlueNavStyle();
        Task.Run(async () => { await TokenHelper.RefreshTokenAsync(); });
        base.OnAppearing();
    }
    
    /// <summary>
    /// Restores the default navigation style set aside in OnAppearing.
    /// </summary>
    public override void OnDisappearing()
    {
        StyleUtil.DefaultNavStyle();
        base.OnDisappearing();
    }
    

    private UserLoginDetails _currentUser;

    /// <summary>
    /// Raises change events for all four properties derived from the user as well as its own.
    /// </summary>
    public UserLoginDetails CurrentUser
    {
        get => _currentUser; 
        set
        {
            if (Equals(_currentUser, value)) return;
            _currentUser = value;
            OnPropertyChanged(nameof(IsLoggedIn));
            OnPropertyChanged(nameof(HasDeleteUser));
            OnPropertyChanged(nameof(HasManageUser));
            OnPropertyChanged(nameof(HasLogout));
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// With no user or a blank username, IsAdmin keeps its default of false. The username is
    /// lowercased before the suffix tests, so a mixed-case address still matches one of the three
    /// listed domains.
    /// </summary>
    private void SetIsAdmin()
    {
        if (CurrentUser == null || CurrentUser.Username.IsNullOrWhiteSpace()) return;
        var uname = CurrentUser.Username.ToLower();
        IsAdmin = uname.EndsWith("@venuecorp.example") || uname.EndsWith("@venuecorp-intl.example") || uname.EndsWith("@teamhub.example");
    }

    private string _termsUrl;

    public string TermsUrl
    {
        get => _termsUrl; 
        set
        {
            if (string.Equals(_termsUrl, value, StringComparison.Ordinal)) return;
            _termsUrl = value;
            // Also raises TermsCommand, because that command reads TermsUrl.
            OnPropertyChanged(nameof(TermsCommand));
            OnPropertyChanged();
        }
    }

    private bool _isAdmin;

    public bool IsAdmin
    {
        get => _isAdmin; 
        set
        {
            if (_isAdmin == value) return;
            _isAdmin = value;
            OnPropertyChanged();
        }
    }

    private AvailableEnv _currentEnv;

    /// <summary>
    /// Raises the three CanChangeTo flags, which are all derived from this value.
    /// </summary>
    public AvailableEnv CurrentEnv
    {
        get => _currentEnv; 
        set
        {
            if (_currentEnv == value) return;
            _currentEnv = value;
            
            OnPropertyChanged(nameof(CanChangeToDemo));
            OnPropertyChanged(nameof(CanChangeToProd));
            OnPropertyChanged(nameof(CanChangeToUat));
            OnPropertyChanged();
        }
    }

    #region Commands
    
    public ICommand TermsCommand => new RelayCommand(() =>
    {
        Browser.OpenAsync(new Uri($"https://{TermsUrl}"));
    });
    
    public ICommand GotToNotificationsCommand => new AsyncRelayCommand(async () =>
    {
        var page = PageFactory.ResolvePageForModel<AlertsPageModel>();

        await NavigationService.PushAsync(page);
    });

    /// <summary>
    /// Switching to Demo also needs AllowSwitchToDemo; the others only need to differ from the
    /// current environment. Example: on UAT with AllowSwitchToDemo false, CanChangeToProd is true
    /// and both CanChangeToUat and CanChangeToDemo are false.
    /// </summary>
    public bool CanChangeToDemo => AllowSwitchToDemo && CurrentEnv != AvailableEnv.Demo;
    public bool CanChangeToProd => CurrentEnv != AvailableEnv.Production;
    public bool CanChangeToUat => CurrentEnv != AvailableEnv.UAT;
    
    /// <summary>
    /// CurrentEnv is assigned before the URL is chosen, so the CanChangeTo flags refresh first.
    /// After that the app is pointed at the new URL, the organisation settings are saved and the
    /// user is logged out, in that order. Any exception is logged and shown in an alert.
    /// </summary>
    public ICommand SwitchEnvCommand => new AsyncRelayCommand<AvailableEnv>(async env =>
    {
        try
        {
            CurrentEnv = env;
            string url = null;
            
            if(env == AvailableEnv.Production) url = "https://www.teamhub.example/";
            if(env == AvailableEnv.UAT) url = "https://uat.teamhub.example/";
            if (env == AvailableEnv.Demo) url = "https://demo.teamhub.example/";
            

            // Only the three named environments map to a URL; any other value returns here without
            // changing the configuration.
            if (url.IsNullOrWhiteSpace()) return;
        
            Sporty.Maui.App.ConfigureApiUrl( url);
            await _organisationService.SaveSettings(Organisation.OrganisationId);
            await _userManager.LogoutAsync();
        }
        catch (System.Exception e)
        {
            _logger.LogError(e, "Unable to switch environments");
            await DialogService.AlertAsync("Error", "Unable to switch environments, please review logs");
        }
    });

    #endregion
    
    private bool _hasNotificationsPage;

    public bool HasNotificationsPage
    {
        get => _hasNotificationsPage; 
        set
        {
            if (_hasNotificationsPage == value) return;
            _hasNotificationsPage = value;
            OnPropertyChanged();
        }
    }

    private NamedOrg _namedOrg;

    /// <summary>
    /// Raises change events for the three account-action flags, which depend on this value.
    /// </summary>
    public NamedOrg NamedOrg
    {
        get => _namedOrg; 
        set
        {
            if (Equals(_namedOrg, value)) return;
            _namedOrg = value;
            OnPropertyChanged(nameof(HasDeleteUser));
            OnPropertyChanged(nameof(HasManageUser));
            OnPropertyChanged(nameof(HasLogout));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gathers local logs and sends them tagged with the organisation name and the installed
    /// version.
    /// </summary>
    public ICommand SendLogsCommand => new AsyncRelayCommand(async () =>
    {
        var sender = new LocalLogService();
        await sender.GatherAndSendLogsAsync(Organisation.Name, Version);
    });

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
}
