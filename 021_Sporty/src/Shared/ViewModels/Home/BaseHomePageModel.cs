using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Maui;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Gallery;
using Sporty.Shared.Pages.News;
using Sporty.Shared.Pages.PhotoId;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Alerts;
using GardaRia.Dal.PersistenceModels;
using GardaRia.Pages;

namespace Sporty.Shared.ViewModels.Home
{
    public class  BaseHomePageModel : BasePageModel
    {
        /// <summary>
        /// Becomes true only after a full load succeeds, and "domain" sets it back to false. While
        /// it is false and RequiresSeed is true, LoadCommand reseeds the organisation before
        /// fetching settings.
        /// </summary>
        protected bool PageLoaded;

        private readonly VersionManager _versionManager;
        private readonly Dal.Stores.UserStore _userStore;
        protected readonly IPageFactory _pageFactory;
        private readonly IPhotoIdManager _photoIdManager;
        private readonly IConnectivityService _connectivityService;
        private readonly IOrganisationService _orgService;
        private readonly IOrgSeedingService _orgSeedingService;
        private readonly IDialogService _dialogService;
        private readonly INoticesService _noticesService;
        private readonly INavigationService _navigationService;
        private readonly IUserManager _userManager;
        private readonly IChatService _chatService;

        /// <summary>
        /// LoadCommand, the photo card route and the "domain" action all read this id, so its value
        /// when the page appears decides which organisation is fetched.
        /// </summary>
        public int OrgId
        {
            get => _orgId;
            set
            {
                if (_orgId == value) return;
                _orgId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Guards ButtonClickedCommand against re-entry. It is set before a non-null item is
        /// handled and cleared in the finally block, so a second tap while the first is still
        /// awaiting is ignored.
        /// </summary>
        private bool _isMenuLoading;

        /// <summary>
        /// On the first load this field can be replaced three times: the initial fetch, the API
        /// retry, and the final fetch.
        /// </summary>
        private HomePageDto _homePageSettings;

        private Thickness _settingsMargin;

        /// <summary>
        /// Read only by LoadCommand's reseed check, together with PageLoaded.
        /// </summary>
        private bool _requiresSeed;

        private int _orgId;

        /// <summary>
        /// Defaults to six. It is only stored here and raised to bindings.
        /// </summary>
        private int _iconPageSize = 6;
        
        private HomepageMenuItem[] _menuItems;

        /// <summary>
        /// All services come from ServiceLocator.Current, so the locator must be configured before
        /// this view model is constructed, or resolution fails here. VersionManager is the only
        /// dependency created directly.
        /// </summary>
        public BaseHomePageModel()
        {
            _userManager = ServiceLocator.Current.GetInstance<IUserManager>();
            _versionManager = new VersionManager();
            _photoIdManager = ServiceLocator.Current.GetInstance<IPhotoIdManager>();
            _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            _orgService = ServiceLocator.Current.GetInstance<IOrganisationService>();
            _orgSeedingService = ServiceLocator.Current.GetInstance<IOrgSeedingService>();
            _noticesService = ServiceLocator.Current.GetInstance<INoticesService>();
            _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();
            _userStore = ServiceLocator.Current.GetInstance<Dal.Stores.UserStore>();
            _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
            _chatService = ServiceLocator.Current.GetInstance<IChatService>();

            // Gives the settings area a 20-unit margin on the top and right edges.
            if ((DeviceInfo.Platform == DevicePlatform.iOS))
                SettingsMargin = new Thickness(0, 20, 20, 0);
            else
                SettingsMargin = new Thickness(0, 20, 20, 0);
        }

        /// <summary>
        /// Raises a change notification only when the Thickness value actually differs.
        /// </summary>
        public Thickness SettingsMargin
        {
            get => _settingsMargin;
            set
            {
                if (_settingsMargin == value) return;
                _settingsMargin = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs on every appearance. Execute starts the async load without awaiting it, so the
        /// navigation style is applied while the load may still be running.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            LoadCommand.Execute(null);
            ErrorWrapper(StyleUtil.SetCustomNavStyle);
        }

        /// <summary>
        /// A no-op hook for subclasses. On the first load it is called twice: after the initial
        /// fetch and again after the final fetch. It is not called after the API retry.
        /// </summary>
        protected virtual void OnHomePageSettingsLoaded(HomePageDto homepageDto)
        {
        }

        /// <summary>
        /// Each access builds a new AsyncRelayCommand, which OnAppearing starts. The outer catch
        /// logs any failure and shows its message in an alert, so nothing escapes the un-awaited
        /// Execute. Any failure also skips the remaining steps, leaving PageLoaded unchanged.
        /// </summary>
        private ICommand LoadCommand => new AsyncRelayCommand(async () =>
        {
            try
            {
                // This block runs only while no settings are held, which means the first
                // appearance of this instance. Later appearances go straight to the reseed check
                // and the final fetch.
                if (HomePageSettings == null)
                {
                    HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId);

                    OnHomePageSettingsLoaded(HomePageSettings);

                    Sporty.Shared.Utils.StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);

                    // NOTE: we most definitely need the delay as it seems the sporting bodies  local db is seeded in the background.
                    await Task.Delay(200);

                    // When the first result came from somewhere other than the API, it asks again
                    // with the second argument set to true. If that retry fails, the earlier
                    // result stays in HomePageSettings.
                    if (!HomePageSettings.WasLoadedFromApi)
                    {
                        try
                        {
                            HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId, true); // reload from api  
                        }
                        catch (Exception)
                        {
                            // we fail silently here as it's just to load newer homepage settings.
                        }
                    }

                    // This call is awaited before the profile refresh. If it throws, the outer
                    // catch ends the whole load.
                    await _noticesService.SubscribeToPushTopics();

                    // For a signed-in user with a good connection, the profile is refreshed from
                    // the server. Offline or on a poor connection, the saved token is loaded
                    // instead, so later authenticated calls still have one.
                    if (_userStore.HasActiveUser())
                    {
                        // do a silent refresh of profile
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await _userManager.RefreshUserProfileAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }
                    }
                }

                // Reseeding happens only when this instance has not completed a load. Once a run
                // succeeds, later appearances skip it until the "domain" action resets PageLoaded.
                if (RequiresSeed && !PageLoaded)
                {
                    // reseed
                    await _orgSeedingService.SeedOrganisationFromApi(OrgId);
                }

                // This runs on every appearance, after any reseed, and its result is what the page
                // ends with. Assigning it also refreshes MenuItems through the setter.
                HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId);

                OnHomePageSettingsLoaded(HomePageSettings);

                StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);
                // Reached only after the fetch and the style step have both succeeded.
                PageLoaded = true;

                // app update
                try
                {
                    // Any failure while prompting for an update is swallowed, so it never reaches
                    // the error alert below.
                    await _versionManager.PromptNewVersionAvailableAsync();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Error loading homepage settings");
                await DialogService.AlertAsync("Error", e.Message);
            }
        });

        /// <summary>
        /// Splits an action such as "openuri?Url=abc&amp;x" at the first '?' into the name
        /// "openuri" and a query. The query becomes the dictionary {"url":"abc","x":""}: keys are
        /// lowercased, values keep their case, and a key without '=' gets an empty value. The name
        /// itself is matched case-sensitively. Two keys that match after lowercasing make
        /// ToDictionary throw, and an empty action leaves parts empty so parts[0] throws. In both
        /// cases the caller shows the message as a toast.
        /// </summary>
        private async Task ProcessAction(string action)
        {
            var parts = action.Split(new[] { '?' }, 2, StringSplitOptions.RemoveEmptyEntries);
            var actionToProcess = parts[0];

            var parameters = new Dictionary<string, string>();
            if (parts.Length > 1 && !string.IsNullOrWhiteSpace(parts[1]))
            {
                parameters = parts[1].Split(new[] { '&' })?.Select(x => x.Split(new[] { '=' }, 2))
                    ?.Select(x => new { Key = x[0], Value = x.Length > 1 ? x[1] : "" })
                    ?.ToDictionary(x => x.Key.ToLower(), x => x.Value);
            }

            switch (actionToProcess)
            {
                // Requires a url parameter. mustbeloggedin defaults to true when absent. If
                // sign-in is required and there is no current user, the login page with the Chat
                // target is pushed and nothing else happens. Otherwise the saved token is loaded
                // first, then the url opens in a web page with PDF handling and UseBearerToSession
                // set.
                case "sportyloggedinpage":
                {
                    if (!parameters.ContainsKey("url"))
                    {
                        await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter");
                        break;
                    }

                    var mustBeSignedIn = true;
                    if (parameters.ContainsKey("mustbeloggedin"))
                    {
                        mustBeSignedIn = parameters["mustbeloggedin"].ToBool();
                    }

                    var url = parameters["url"];
                    
                    if(mustBeSignedIn)
                    {
                        if (_userManager.CurrentUser() == null)
                        {
                            await NavigationService.PushAsync(new LoginPage(LoginTarget.Chat), false, true);
                            return;
                        }
                        
                        Helpers.TokenHelper.LoadSavedToken();
                    }
                    
                    await NavigationService.PushAsync(new WebPageWithAd(new WebPageWithAd.Config(url)
                    {
                        Title = "",
                        HandlePdf = true,
                        UseBearerToSession = true
                    }), false, true);

                    break;
                }
                // Hands the url value unchanged to the system launcher, which opens it outside the
                // app.
                case "openuri":
                {
                    if (!parameters.ContainsKey("url"))
                    {
                        await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter");
                        break;
                    }

                    await Launcher.OpenAsync(parameters["url"]);
                    break;
                }
                
                // Points the app at a new API base url. It marks this instance for reseeding,
                // reconfigures the url, resets this organisation's last-refreshed time, then
                // replaces MainPage with a fresh home page from the factory. Failures are caught
                // here and shown as an alert rather than a toast.
                case "domain":
                
                    try
                    {
                        if (!parameters.ContainsKey("url"))
                        {
                            await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter");
                            // This break leaves the switch from inside the try block, so the url
                            // steps below are skipped.
                            break;
                        }
                        
                        var newUrl = parameters["url"];
                        if (!string.IsNullOrWhiteSpace(newUrl))
                        {
                            // reload data with new url
                            PageLoaded = false;
                            RequiresSeed = true;
                            App.ConfigureApiUrl(newUrl);
                            _orgService.ResetLastRefreshedOn(OrgId);

                            // in order to correctly get a new dependency injected ViewModel we 
                            // will simply replace the page within our titled nav page
                            Microsoft.Maui.Controls.Application.Current.MainPage = new NavigationPage(_pageFactory.GetHomePage(OrgId));
                        }
                        else
                        {
                            await DialogService.AlertAsync("Error", "Your 'url' parameter is empty");
                        }
                    }
                    catch (Exception e)
                    {
                        await DialogService.AlertAsync("Error", e.Message);
                    }

                    break;
                // The factory decides between a login page and the officials page. IsLoading is
                // cleared afterwards even on failure, because the catch shows an alert and does
                // not rethrow.
                case "officials":
                {
                    IsLoading = true;
                    try
                    {
                        var officialsLandingPage = await _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
                        await NavigationService.PushAsync(officialsLandingPage, false, true);
                    }
                    catch (Exception e)
                    {
                        await DialogService.AlertAsync("Error", e.Message);
                    }

                    IsLoading = false;
                    break;
                }
                // Both names share one block: "pritedex" maps to PriteDex and "pritedex-driver" to
                // PriteDexDriver. A signed-in user gets a profile refresh, or the saved token when
                // offline, before the page opens. Anyone else gets the login page for that target.
                case "pritedex":
                case "pritedex-driver":
                {
                    var target = actionToProcess == "pritedex" ? LoginTarget.PriteDex : LoginTarget.PriteDexDriver;
                    if (_userStore.HasActiveUser())
                    {
                        // do a silent refresh of profile
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await _userManager.RefreshUserProfileAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }

                        var page = _pageFactory.GetPriteDexPage(target);
                        await NavigationService.PushAsync(page, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(target), false, true);
                    }

                    break;
                }
                // Follows the same pattern as the block above: "speedway" maps to Speedway and
                // "speedway-driver" to SpeedwayDriver.
                case "speedway-driver":
                case "speedway":
                {
                    var target = actionToProcess == "speedway" ? LoginTarget.Speedway : LoginTarget.SpeedwayDriver;
                    if (_userStore.HasActiveUser())
                    {
                        // do a silent refresh of profile
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await _userManager.RefreshUserProfileAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }

                        var page = _pageFactory.GetSpeedwayPage(target);
                        await NavigationService.PushAsync(page, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(target), false, true);
                    }

                    break;
                }
                // Follows the same pattern, except that with a good connection it refreshes the
                // token through TokenHelper rather than refreshing the user profile.
                case "mimevo-driver":
                case "mimevo":
                {
                    var target = actionToProcess == "mimevo" ? LoginTarget.Motorsport : LoginTarget.MotorsportDriver;
                    if (_userStore.HasActiveUser())
                    {
                        // do a silent refresh of profile
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await TokenHelper.RefreshTokenAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }

                        var page = _pageFactory.GetMimevoPage(target);
                        await NavigationService.PushAsync(page, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(target), false, true);
                    }

                    break;
                }
                // An unrecognised action name only shows an error toast.
                default:
                    _dialogService.Toast($"No possible action for '{actionToProcess}'", isError: true);
                    break;
            }
        }

        /// <summary>
        /// Returns true after alerting the user when the device is offline or has a poor
        /// connection. Callers stop on true.
        /// </summary>
        public async Task<bool> NoConnectionAsync()
        {
            var connectionIssue = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
            if (connectionIssue)
            {
                await DialogService.AlertAsync("Oops", "Please check your internet connection and try again.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Order of checks for an item with a Url: items that are not actions need a connection,
        /// and "Absentee" is tested before the action prefix. So an Absentee item always opens
        /// AbsenteePage, even when its Url is an action. Action Urls have the prefix removed and go
        /// to ProcessAction, and its exceptions become toasts. Every other Url opens as a web page
        /// titled with the display name, where "Website" becomes "Home".
        /// </summary>
        public ICommand ButtonClickedCommand => new AsyncRelayCommand<HomepageMenuItem>(async(menuItem) =>
        {
            try
            {
                
                    // this is a secondary line of defense for demo.  we prevent occURENCES with the database seeding code.
                    if (_isMenuLoading) return;
                    if (menuItem == null) return;
                    
                    _isMenuLoading = true;
                    if (!string.IsNullOrWhiteSpace(menuItem.Url))
                    {
                        if (!menuItem.Url.StartsWith("http://action:") && await NoConnectionAsync())
                        {
                            return;
                        }

                        var name = menuItem.DisplayName;
                        if (name == "Website") // needed for Bowls
                        {
                            name = "Home";
                        }

                        if (name == "Absentee")
                        {   
                            await NavigationService.PushAsync(new AbsenteePage(menuItem.Url), false, true);
                            return;
                        }
                        
                        if (menuItem.Url.StartsWith("http://action:"))
                        {
                           try
                           {
                                await ProcessAction(menuItem.Url.Replace("http://action:", ""));
                            }
                            catch (Exception e)
                            {
                                _dialogService.Toast(e.Message, isError:true);
                            }

                            return;
                        }
                        
                        // if none of the above, load as standard web menu
                        await NavigationService.PushAsync(new WebPageWithAd(menuItem.Url, name, true), false, true);
                    }
                    else
                    {
                        // internal  build in routing
                        var id = menuItem.MenuId ?? menuItem.DisplayName; // id is an opportunity to override the display name.  if supplied.  use this.
                        
                        switch (id.ToLower())
                        {
                            case "news":   
                                var newsPage = new NewsPage();
                                await NavigationService.PushAsync(newsPage, false, true);
                                break;
                            // If the access check returns any cards for this organisation, the
                            // photo card page opens with them. Otherwise the photo ID search page
                            // opens.
                            case "photocard":
                                var cards = await _photoIdManager.AccessCheckAsync(OrgId);
                                if (cards.Any())
                                {
                                    var photoCardPage = _pageFactory.PhotoCardPage(cards, OrgId);
                                    await NavigationService.PushAsync(photoCardPage, false, true);
                                }
                                else
                                {
                                    var search = new Sporty.Shared.Pages.PhotoId.Search();
                                    await NavigationService.PushAsync(search, false, true);
                                }

                                break;
                            case "contact":
                                var contactUs = new ContactPage();
                                await NavigationService.PushAsync(contactUs, false, true);
                                break;
                            // Two ids share this route. The alerts page comes from the factory
                            // with its title set to the item's display name in title case.
                            case "notices":
                            case "alerts":
                                var alertsPage = _pageFactory.ResolvePageForModel<AlertsPageModel>(pm => { pm.Title = menuItem.DisplayName.TitleCase(); });
                                await _navigationService.PushAsync(alertsPage, false, true);
                                break;
                            case "gallery":
                                await NavigationService.PushAsync(new GalleryPage(), false, true);
                                break;
                            case "register":
                                await NavigationService.PushAsync(new RegisterPage(), false, true);
                                break;
                            case "login":
                                var page = await _pageFactory.GetLoginOrGamePageAsync(LoginTarget.User);
                                await NavigationService.PushAsync(page, false, true);
                                break;
                            // The share link is ApiDomainUri followed by "Share/App/" and the
                            // organisation's EasyWebAddress, so "X/" and "club" give
                            // "X/Share/App/club". iOS tablets get a non-zero source rectangle to
                            // anchor the share popover, and every other device gets Rect.Zero.
                            case "share":
                                var url = $"{AppSettings.ApiDomainUri}Share/App/{HomePageSettings.OrganisationSetting.EasyWebAddress}";
                                await Share.Default.RequestAsync(new ShareTextRequest
                                {
                                    PresentationSourceBounds = DeviceInfo.Platform == DevicePlatform.iOS &&
                                                               DeviceInfo.Idiom == DeviceIdiom.Tablet
                                        ? new Rect(0, 20, 0, 0)
                                        : Rect.Zero,

                                    Text = $"Download the {HomePageSettings.OrganisationSetting.Name} App",
                                    Uri = url
                                });
                                break;
                        }
                    }
            }
            catch (Exception e)
            {
                await DialogService.AlertAsync("Error", e.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns inside the try, so the next tap
                // is accepted.
                _isMenuLoading = false;
            }
        });

        /// <summary>
        /// Set to true by the "domain" action and read by LoadCommand. It raises a notification
        /// only when the value changes.
        /// </summary>
        public bool RequiresSeed
        {
            get => _requiresSeed;
            set
            {
                if (_requiresSeed == value) return;
                _requiresSeed = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Notifies only when Equals reports a change. A non-null value pushes its MenuItems to the
        /// bound menu, while assigning null leaves the previous MenuItems in place.
        /// </summary>
        public HomePageDto HomePageSettings
        {
            get => _homePageSettings;
            set
            {
                if (Equals(_homePageSettings, value)) return;
                _homePageSettings = value;
                OnPropertyChanged();

                if (_homePageSettings != null)
                {
                    MenuItems = _homePageSettings.MenuItems;
                }
            }
        }

        /// <summary>
        /// Raises a notification only when the size changes.
        /// </summary>
        public int IconPageSize
        {
            get => _iconPageSize;
            set
            {
                if (_iconPageSize == value) return;
                _iconPageSize = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Equals compares array references here, so assigning the same array instance raises no
        /// notification even if its contents changed.
        /// </summary>
        public HomepageMenuItem[] MenuItems
        {
            get => _menuItems;
            set
            {
                if (Equals(_menuItems, value)) return;
                _menuItems = value;
                OnPropertyChanged();
            }
        }
    }
}
