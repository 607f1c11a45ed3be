/*
 * Home page model for a rugby organisation identified by the integer OrgId, with a splash image
 * and login and settings buttons. On each appearance it sets the primary button label from the
 * active user, activates the organisation, reads homepage settings (possibly from cache), applies
 * their styles and reloads them if they came from cache. On the first appearance only, it fetches
 * notice subscriptions, subscribes to push topics and opens the officials' games page for a
 * signed-in user. ClickCommand maps the "login" and "settings" parameters to navigation. Settings
 * always uses NamedOrg.MyRugby, whatever OrgId holds.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Partials;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Home
{
    public class MyRugbyHomePageModel : BasePageModel
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly PageFactory _pageFactory;
        private readonly UserStore _userStore;
        private readonly INoticesService _noticesService;
        private readonly IOrganisationService _organisationService;
        /// <summary>
        /// Flipped before the first await, so notices, push topics and officials navigation run at
        /// most once per instance, even on failure or a quick reappearance.
        /// </summary>
        private bool _initRun;
        /// <summary>
        /// Defaults to 0 and is passed as-is to every organisation and notice call, so it has to be
        /// set before the page appears.
        /// </summary>
        private int _orgId;
        /// <summary>
        /// Starts true, so the splash shows until the first OnAppearing finishes.
        /// </summary>
        private bool _showSplash = true;
        private string _primaryBtnText;
        private Thickness _settingsMargin;

        public MyRugbyHomePageModel(IDialogService dialogService, INavigationService navigationService,
            PageFactory pageFactory, UserStore userStore, INoticesService noticesService, IOrganisationService organisationService)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _pageFactory = pageFactory;
            _userStore = userStore;
            _noticesService = noticesService;
            _organisationService = organisationService;
            
            // Top margin is 50 on iOS and 20 on other platforms; the right margin is 20 on both.
            if (Device.RuntimePlatform == Device.iOS)
            {
                SettingsMargin = new Thickness(0, 50, 20, 0);
            }
            else
            {
                SettingsMargin = new Thickness(0, 20, 20, 0);
            }
        }

        public int OrgId
        {
            get => _orgId;
            set
            {
                if (_orgId == value) return;
                _orgId = value;
                OnPropertyChanged(nameof(OrgId));
            }
        }

        public bool ShowSplash
        {
            get => _showSplash;
            set
            {
                if (_showSplash == value) return;
                _showSplash = value;
                OnPropertyChanged(nameof(ShowSplash));
            }
        }

        public string PrimaryBtnText
        {
            get => _primaryBtnText;
            set
            {
                if (string.Equals(_primaryBtnText, value))
                {
                    return;
                }

                _primaryBtnText = value;
                OnPropertyChanged(nameof(PrimaryBtnText));
            }
        }

        public Thickness SettingsMargin
        {
            get => _settingsMargin;
            set
            {
                if (_settingsMargin == value) return;
                _settingsMargin = value;
                OnPropertyChanged(nameof(SettingsMargin));
            }
        }
        
        // Whether or not this environment is *Prod.  Used to
        // indicate the non-prod environment to user.
        public bool IsNotProd => CurrentEnv != AvailableEnv.PROD;

        /// <summary>
        /// Runs on every appearance. Being async void, it catches its own errors: a toast shows
        /// them and ShowSplash is still cleared.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            // Uses the static UserStore.Current and runs before the try, so the label updates even
            // if loading fails.
            if (UserStore.Current.ActiveUser() != null)
            {
                PrimaryBtnText = $"MY GAMES";
            }
            else
            {
                PrimaryBtnText = $"SIGN IN";
            }

            try
            {
            _organisationService.SetActiveOrganisation(OrgId);
            // The second argument false allows a cached result; WasLoadedFromApi below tells which
            // source was used.
            var homePageSettings = await _organisationService.GetOrganisationHomepageAsync(OrgId, false);
            StyleUtil.SetOrganisationStyles(homePageSettings.OrganisationSetting);

            // The reloaded settings are not re-applied here; the cached styles stay until the next
            // appearance.
            if (!homePageSettings.WasLoadedFromApi)
            {
                //refresh settings because we got it from cache
                await _organisationService.GetOrganisationHomepageAsync(OrgId, true);
            }

            if (!_initRun)
            {
                _initRun = true;
                
                await _noticesService.GetNoticeSubscriptionsAsync(OrgId, true);
                await _noticesService.SubscribeToPushTopics();

                await OpenOfficialsIfLoggedIn();
            }
            }
            catch (System.Exception ex)
            {
                _dialogService.Toast(ex.Message, true);
            }
            finally
            {
            ShowSplash = false;
            }
        }

        public string SplashImage => App.SplashImage();

        /// <summary>
        /// Only a signed-in user in the injected store is sent to the officials' games page.
        /// IsLoading is reset in finally, and errors flow to OnAppearing's catch and toast.
        /// </summary>
        private async Task OpenOfficialsIfLoggedIn()
        {
            if (_userStore.HasActiveUser())
            {
                IsLoading = true;
                try
                {
                Page targetPage = await _pageFactory.GetLoginPageAsync(LoginTarget.OFFICIALS_GAMES, Page);
                await _navigationService.PushAsync(targetPage);
                }
                finally
                {
                IsLoading = false;
                }
            }
        }

        /// <summary>
        /// A fresh AsyncCommand is created on every read of the property. The parameter is compared
        /// after ToLower, so case does not matter. A null parameter hits the default branch, whose
        /// toast shows empty quotes.
        /// </summary>
        public ICommand ClickCommand => new AsyncCommand<string>(async str =>
        {
            switch (str?.ToLower())
            {
                case "login":
                    //Open login page
                    IsLoading = true;
                    try
                    {
                        // IsLoading is already raised before this 200 ms wait, and the page is
                        // built only after it.
                        await Task.Delay(200);
                        Page targetPage = await _pageFactory.GetLoginPageAsync(LoginTarget.OFFICIALS_GAMES, Page);
                        await _navigationService.PushAsync(targetPage);
                    }
                    catch (System.Exception ex)
                    {
                        _dialogService.Toast(ex.Message, true);
                    }
                    finally
                    {
                        IsLoading = false;
                    }

                    break;
                case "settings":
                    //Open settings page
                    var page = _pageFactory.GetSettingsPage(NamedOrg.MyRugby);
                    // No catch surrounds this push, unlike the login branch, and IsLoading is not
                    // touched.
                    await _navigationService.PushAsync(page);
                    break;
                default:
                    _dialogService.Toast($"Unable to locate an action for '{str}'");
                    break;
            }
        });
    }
}
