/*
 * Backs a settings screen. The constructor reads the installed app version, the active stored user
 * and the current environment, then sets the admin flag from the user's email domain and starts a
 * background lookup of the store version. Setters raise change notices for the derived flags that
 * depend on them, so the manage-account, logout and environment-switch options update when the
 * user, organisation or environment changes. Commands open account management, notifications or
 * the terms page, log out, or switch environment; a switch rewrites the shared API base address,
 * resets each API client to it and then logs the user out.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonServiceLocator;
using Sporty.Api.General;
using Sporty.Api.PriteDex;
using Sporty.Api.Mimevo;
using Sporty.Api.Officials;
using Sporty.Api.Speedway;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.Services;
using Sporty.Shared.Classes;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Utils;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels
{
    public class SingleAppSettingsPageModel : BasePageModel
    {
        private readonly IUserManager _userManager;
        /// <summary>
        /// Created once in the constructor and used both for the installed version and for the
        /// later store version lookup.
        /// </summary>
        private UpdateChecker _updateChecker;

        private string _version;

        public string Version
        {
            get { return _version; }
            set
            {
                if (string.Equals(_version, value, StringComparison.Ordinal)) return;
                _version = value;
                OnPropertyChanged();
            }
        }

        private string _storeVersion;

        public string StoreVersion
        {
            get { return _storeVersion; }
            set
            {
                if (string.Equals(_storeVersion, value, StringComparison.Ordinal)) return;
                _storeVersion = value;
                OnPropertyChanged();
            }
        }

        public bool IsLoggedIn => CurrentUser != null;

        public SingleAppSettingsPageModel(IUserManager userManager)
        {
            _userManager = userManager;
            _updateChecker = new UpdateChecker();

            Version = _updateChecker.GetInstalledVersion();
            // CurrentUser must be set before SetIsAdmin below, because SetIsAdmin reads it; in the
            // other order IsAdmin would stay false.
            CurrentUser = GenericStore<UserStore, UserLoginDetails>.Current.ActiveUser();
            TermsUrl    = "www.clubportal.example/Terms-of-Use-1";
            CurrentEnv  = App.CurrentEnv();

            SetIsAdmin();

            // Not awaited, so the constructor returns before the store version arrives and
            // StoreVersion is filled in later.
            LoadStoreVersionAsync();
        }

        private bool _allowSwitchToDemo;

        public bool AllowSwitchToDemo
        {
            get { return _allowSwitchToDemo; }
            set
            {
                if (_allowSwitchToDemo == value) return;
                _allowSwitchToDemo = value;
                // CanChangeToDemo reads this flag, so its binding is told to re-evaluate too.
                OnPropertyChanged(nameof(CanChangeToDemo));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each read of the property builds a new command instance.
        /// </summary>
        public ICommand ManageUserCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    var model = new WebPageWithAd(new WebPageWithAd.Config
                    {
                        Title = "Manage Account",
                        DisableAds = true,
                        Url         = AppSettings.ApiDomainUri + AppSettings.ProfilePagePath,
                        UseBearerToSession = true
                    });
                    
                    await NavigationService.PushAsync(model, false, true);
                });
            }
        }

        public ICommand LogoutCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    // Logout finishes before the stack is popped to the root page.
                    await _userManager.LogoutAsync();
                    await NavigationService.PopToRootAsync();
                });
            }
        }

        /// <summary>
        /// Both flags need the Mimevo organisation and a signed-in user; the CurrentUser and
        /// NamedOrg setters both announce changes to them.
        /// </summary>
        public bool HasManageUser => NamedOrg == NamedOrg.Mimevo && CurrentUser != null;
        public bool HasLogout => NamedOrg == NamedOrg.Mimevo && CurrentUser != null;


        public override void OnAppearing()
        {
            StyleUtil.MimeVoBlueNavStyle();

            // The token refresh runs on the thread pool and is not awaited, so base.OnAppearing
            // runs at once without waiting for it.
            Task.Run(async () =>
            {
                await TokenHelper.RefreshTokenAsync();
            });
            base.OnAppearing();
        }

        public override void OnDisappearing()
        {
            // Undoes the blue navigation style applied in OnAppearing.
            StyleUtil.DefaultNavStyle();
            base.OnDisappearing();
        }

        private UserLoginDetails _currentUser;

        public UserLoginDetails CurrentUser
        {
            get { return _currentUser; }
            set 
            {
                // The static Equals handles null on either side, so clearing or first setting the
                // user does not throw.
                if (Equals(_currentUser, value)) return;
                
                _currentUser = value;
                OnPropertyChanged(nameof(IsLoggedIn));
                OnPropertyChanged(nameof(HasManageUser));
                OnPropertyChanged(nameof(HasLogout));
                OnPropertyChanged();
            }
        }

        private void SetIsAdmin()
        {
            // With no user or a blank username, IsAdmin keeps its current value, which is false by
            // default.
            if (CurrentUser == null || CurrentUser.Username.IsNullOrWhiteSpace()) return;
            // Lowercasing makes the suffix test case-insensitive: a mixed-case address is matched
            // against the lowercase domains below.
            var currentUserName = CurrentUser.Username.ToLower();
            IsAdmin = currentUserName.EndsWith("@devhouse.example") || currentUserName.EndsWith("@devhouse-intl.example") || currentUserName.EndsWith("@clubportal.example");
        }

        private string _termsUrl;

        public string TermsUrl
        {
            get { return _termsUrl; }
            set
            {
                if (string.Equals(_termsUrl, value, StringComparison.Ordinal)) return;
                _termsUrl = value;
                // TermsCommand reads TermsUrl, so its binding is notified as well.
                OnPropertyChanged(nameof(TermsCommand));
                OnPropertyChanged();
            }
        }
        private bool _isAdmin;

        public bool IsAdmin
        {
            get { return _isAdmin; }
            set
            {
                if (_isAdmin == value) return;
                _isAdmin = value;
                OnPropertyChanged();
            }
        }
        
        private AvailableEnv _currentEnv;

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

        public ICommand TermsCommand
        {
            get
            {
                return new Command(() =>
                {
                    Browser.OpenAsync(new Uri("https://" + TermsUrl));
                });
            }
        }

        public ICommand GotToNotificationsCommand => new AsyncCommand(async () =>
        {
            var page = PageFactory.ResolvePageForModel<ViewModels.Alerts.AlertsPageModel>();
            await NavigationService.PushAsync(page, false, true);
        });

        /// <summary>
        /// Each switch option is hidden for the environment already active; the demo option also
        /// needs AllowSwitchToDemo.
        /// </summary>
        public bool CanChangeToDemo => AllowSwitchToDemo && CurrentEnv != AvailableEnv.Demo;

        public bool CanChangeToProd => CurrentEnv != AvailableEnv.Production;

        public bool CanChangeToUat => CurrentEnv != AvailableEnv.Uat;

        public ICommand SwitchEnvCommand
        {
            get
            {
                return new AsyncCommand<AvailableEnv>(async env =>
                {
                    // Set first so the CanChangeTo flags update at once. For a value other than
                    // the three below, ApiDomainUri is left as it was, but the clients are still
                    // reset and the user is still logged out.
                    CurrentEnv = env;
                    if (env == AvailableEnv.Production)
                    {
                        AppSettings.ApiDomainUri = "https://www.clubportal.example/";
                    }
                    else if (env == AvailableEnv.Uat)
                    {
                        AppSettings.ApiDomainUri = "https://uat.clubportal.example/";
                    }
                    else if (env == AvailableEnv.Demo)
                    {
                        AppSettings.ApiDomainUri = "https://demo.clubportal.example/";
                    }

                    // The first two clients get the bare base address; the last three get "api/v1"
                    // appended to it, so the UAT base becomes that address followed by "api/v1".
                    ServiceLocator.Current.GetInstance<ApiClient>().Reset(AppSettings.ApiDomainUri);
                    ServiceLocator.Current.GetInstance<OfficialsApiClient>().Reset(AppSettings.ApiDomainUri);
                    ServiceLocator.Current.GetInstance<ISpeedwayApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    ServiceLocator.Current.GetInstance<IPriteDexApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    ServiceLocator.Current.GetInstance<IMimevoApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    
                    // Logging out after the reset ends the session that belonged to the previous
                    // environment.
                    await _userManager.LogoutAsync();
                });
            }
        }

        private bool _hasNotificationsPage;

        /// <summary>
        /// Only stored and announced here; no other code in this class reads it.
        /// </summary>
        public bool HasNotificationsPage
        {
            get { return _hasNotificationsPage; }
            set
            {
                if (_hasNotificationsPage == value) return;
                _hasNotificationsPage = value;
                OnPropertyChanged();
            }
        }

        private NamedOrg _namedOrg;

        public NamedOrg NamedOrg
        {
            get { return _namedOrg; }
            set
            {
                // The boxed enum values are compared by value, so setting the same organisation
                // again raises nothing.
                if (Equals(_namedOrg, value)) return;
                _namedOrg = value;
                OnPropertyChanged(nameof(HasManageUser));
                OnPropertyChanged(nameof(HasLogout));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// async void, so callers cannot await it. Any failure in the lookup is swallowed, and
        /// StoreVersion keeps its previous value, which is null on first load.
        /// </summary>
        public async void LoadStoreVersionAsync()
        {
            try
            {
                StoreVersion = await _updateChecker.GetLastestVersionAsync();
                OnPropertyChanged(nameof(StoreVersion));
            }
            catch { /* IGNORE */ }
        }
    }
}
