using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Input;
using CommonServiceLocator;
using Plugin.Media;
using GardaRia.Dal.PersistenceModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Gallery;
using Sporty.Shared.Pages.News;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Pages.PhotoId;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Alerts;
using GardaRia.Pages;
using Xamarin.Essentials;
using System.Linq;
using System;

namespace Sporty.Shared.ViewModels.Home
{
    public class BaseHomePageModel : BasePageModel
    {
        /// <summary>
        /// Set to true at the end of Load and stays true until the "domain" action clears it. While
        /// it is true, Load skips seeding even if RequiresSeed is set.
        /// </summary>
        protected bool PageLoaded;
        /// <summary>
        /// The organisation whose settings are fetched and seeded, and whose photo ID access is
        /// checked. Setting the same value raises no change notification.
        /// </summary>
        public int OrgId
        {
            get => _orgId;
            set
            {
                if (_orgId == value)
                    return;
                _orgId = value;
                OnPropertyChanged(nameof(OrgId));
            }
        }

        private readonly IOrganisationService _orgService;
        private readonly IOrgSeedingService _orgSeedingService;
        private readonly IDialogService _dialogService;
        private readonly VersionManager _versionManager;
        private readonly INoticesService _noticesService;
        /// <summary>
        /// Guard used by ButtonClickedCommand. A tap that arrives while an earlier tap is still
        /// being handled is dropped.
        /// </summary>
        private bool _isMenuLoading;
        private readonly UserStore _userStore;
        /// <summary>
        /// One factory per view model, protected so derived home pages can build pages with it too.
        /// </summary>
        protected readonly PageFactory PageFactory = new PageFactory();
        private readonly IPhotoIdManager _photoIdManager;
        private readonly IConnectivityService _connectivityService;

        private HomePageDto _homePageSettings;

        private readonly INavigationService _navigationService;
        private readonly IUserManager _userManager;
        private int _orgId;
        private Thickness _settingsMargin;
        private bool _requiresSeed;
        private bool _isBusy;
        private HomepageMenuItem[] _menuItems;
        /// <summary>
        /// Starts at 6 and is only exposed through IconPageSize; nothing else in this class reads
        /// it.
        /// </summary>
        private int _iconPageSize = 6;

        /// <summary>
        /// Every service except VersionManager comes from the global service locator, so those
        /// registrations must exist before this view model is constructed.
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
            _userStore = ServiceLocator.Current.GetInstance<UserStore>();

            // The top inset is 50 on iOS and 20 on other platforms; the right inset is 20 on both.
            if (Device.RuntimePlatform == "iOS")
            {
                SettingsMargin = new Thickness(0, 50, 20, 0);
            }
            else
            {
                SettingsMargin = new Thickness(0, 20, 20, 0);
            }
        }

        public Thickness SettingsMargin
        {
            get => _settingsMargin;
            set
            {
                if (_settingsMargin == value)
                    return;
                _settingsMargin = value;
                OnPropertyChanged(nameof(SettingsMargin));
            }
        }

        /// <summary>
        /// Computed from the base class's CurrentEnv on each read, with no change notification of
        /// its own.
        /// </summary>
        public bool IsNotProd => CurrentEnv != AvailableEnv.Production;

        public override void OnAppearing()
        {
            base.OnAppearing();

            // Load is queued on the main thread after a 200 ms delay and is not awaited, so
            // OnAppearing returns before loading ends. Errors from Load are shown as a toast
            // instead of escaping the fire-and-forget delegate.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Task.Delay(200);
                    await Load();
                }
                catch (Exception ex)
                {
                    _dialogService.Toast(ex.Message, true);
                }
            });

            // Runs right away, before the queued Load has applied the organisation styles.
            StyleUtil.SetCustomNavStyle();
        }

        /// <summary>
        /// Hook for derived pages. It is called twice on the first load (after the local read and
        /// after the final read) and once on later loads.
        /// </summary>
        protected virtual void OnHomePageSettingsLoaded(HomePageDto homepageDto)
        {
        }

        /// <summary>
        /// The first block runs only while HomePageSettings is null: on first appearance, or after
        /// the "domain" action clears it. The steps after it run on every call, so every Load ends
        /// with a fresh local read, styles applied, IsBusy cleared and PageLoaded set.
        /// </summary>
        private async Task Load()
        {
            if (HomePageSettings == null)
            {
                HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId); //from local db - not downloaded remotely yet
                OnHomePageSettingsLoaded(HomePageSettings);
                StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);
                // Cleared after the local read, so the UI can show cached content while the API
                // refresh and push subscription still run.
                IsBusy = false;

                await Task.Delay(200);

                if (!HomePageSettings.WasLoadedFromApi) //will have been loaded from API if already downloaded
                {
                    try
                    {
                        // If this call fails, HomePageSettings keeps the locally loaded copy.
                        HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId, true); //from api directly
                    }
                    catch (Exception)
                    {
                        //probably offline? push too quickly? ignore for now
                    }
                }

                // Push topic subscription happens only on this first-time branch, not on every
                // appearance.
                await _noticesService.SubscribeToPushTopics();
            }

            //sets the styles again, because if required, the seed will determine it has started the seeding process and retrieve the actual settings, to then seed them
            if (RequiresSeed && !PageLoaded)
            {
                // Seeds only when RequiresSeed is set and no Load has finished yet. RequiresSeed
                // is never cleared in this class, so PageLoaded alone stops the seed from
                // repeating on later appearances.
                await _orgSeedingService.SeedOrganisationFromApi(OrgId);
            }

            HomePageSettings = await _orgService.GetOrganisationHomepageAsync(OrgId); //done regardless again in case the seed has been performed

            OnHomePageSettingsLoaded(HomePageSettings);
            StyleUtil.SetOrganisationStyles(HomePageSettings.OrganisationSetting);

            // Cleared again here because this point is reached on calls that skip the first-time
            // branch.
            IsBusy = false;

            PageLoaded = true;

            try
            {
                // Runs on every Load; its errors are swallowed so they cannot undo the completed
                // load.
                await _versionManager.PromptNewVersionAvailableAsync();
            }
            catch (Exception)
            {
                //ignore version prompt error
            }
        }

        /// <summary>
        /// Example: "sportyloggedinpage?Url=abc&amp;MustBeLoggedIn=false" gives actionType
        /// "sportyloggedinpage" and parameters {"url":"abc","mustbeloggedin":"false"}. Only the
        /// first '?' separates the action from the parameters, so later '?' characters stay in the
        /// values.
        /// </summary>
        private async Task ProcessAction(string action)
        {
            var actionAndParams = action.Split(new[] { '?' }, 2, StringSplitOptions.RemoveEmptyEntries);
            var actionType = actionAndParams[0];
            var parameters = new Dictionary<string, string>();
            if (actionAndParams.Length > 1 && !string.IsNullOrWhiteSpace(actionAndParams[1]))
            {
                // Each pair splits only at its first '=', so a value may itself contain '='. A
                // pair with no '=' gets an empty value.
                foreach (var param in actionAndParams[1].Split('&').Select(x => x.Split(new[] { '=' }, 2)).Select(x => new { Key = x[0], Value = x.Length > 1 ? x[1] : "" }))
                {
                    // Keys are lowercased but values are not. Two keys that differ only by case
                    // make Add throw, and the caller's catch shows that as a toast.
                    parameters.Add(param.Key.ToLower(), param.Value);
                }
            }
            // actionType is not lowercased, so matching is case-sensitive: "Domain" falls through
            // to the default toast.
            switch (actionType)
            {
                case "sportyloggedinpage":
                    if (!parameters.ContainsKey("url"))
                    {
                        await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter", "OK");
                        return;
                    }

                    // If the parameter is absent, the page requires a logged-in user.
                    var mustBeLoggedIn = true;

                    if (parameters.ContainsKey("mustbeloggedin"))
                    {
                        mustBeLoggedIn = parameters["mustbeloggedin"].ToBool();
                    }

                    var url = parameters["url"];

                    // With no current user, a login page for LoginTarget.Url is pushed and the web
                    // page is not opened.
                    if (mustBeLoggedIn && _userManager.CurrentUser() == null)
                    {
                        await NavigationService.PushAsync(new LoginPage(LoginTarget.Url), false, true);
                        return;
                    }

                    // Opens the url inside the app with PDF handling and the bearer token applied
                    // to the session.
                    await NavigationService.PushAsync(new WebPageWithAd(new WebPageWithAd.Config
                    { Title = "", Url = url, HandlePdf = true, UseBearerToSession = true }), false, true);
                    break;
                case "openuri":
                    if (!parameters.ContainsKey("url"))
                    {
                        await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter", "OK");
                        return;
                    }
                    // Hands the url to the system through Xamarin.Essentials Launcher rather than
                    // opening it in an in-app page.
                    await Launcher.OpenAsync(parameters["url"]);
                    break;
                case "domain":
                    if (!parameters.ContainsKey("url"))
                    {
                        await DialogService.AlertAsync("Error", "Your link must contain a 'url' parameter", "OK");
                        return;
                    }

                    var apiDomainUrl = parameters["url"];
                    if (string.IsNullOrWhiteSpace(apiDomainUrl))
                    {
                        await DialogService.AlertAsync("Error", "Your 'url' parameter is empty", "OK");
                        return;
                    }

                    // Clearing PageLoaded and setting RequiresSeed makes the Load call below seed
                    // the organisation from the new domain.
                    AppSettings.ApiDomainUri = apiDomainUrl;
                    PageLoaded = false;
                    RequiresSeed = true;

                    ServiceLocator.Current.GetInstance<Api.General.ApiClient>().Reset(AppSettings.ApiDomainUri);
                    // "api/v1" is appended to the stored url directly, so the url needs a trailing
                    // slash: "…/" becomes "…/api/v1".
                    ServiceLocator.Current.GetInstance<Api.Speedway.ISpeedwayApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    ServiceLocator.Current.GetInstance<Api.PriteDex.IPriteDexApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    ServiceLocator.Current.GetInstance<Api.Mimevo.IMimevoApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
                    ServiceLocator.Current.GetInstance<Api.Officials.OfficialsApiClient>().Reset(AppSettings.ApiDomainUri);

                    // A null HomePageSettings sends the following Load through its first-time
                    // branch, so settings are fetched again from the new domain.
                    HomePageSettings = null;
                    _orgService.ResetLastRefreshedOn(OrgId);

                    await Load();

                    break;
                case "officials":
                    // IsLoading is raised only around this case; no other action in this method
                    // sets it.
                    IsLoading = true;
                    if (_userStore.HasActiveUser())
                    {
                        TokenHelper.LoadSavedToken();
                        await NavigationService.PushAsync(new GamesPage(), false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(LoginTarget.Default), false, true);
                    }
                    IsLoading = false;
                    break;
                case "pritedex-driver":
                case "pritedex":
                    // "pritedex" maps to LoginTarget.Pritedex and "pritedex-driver" to
                    // PritedexDriver. That same value picks the factory page or the login page.
                    var priteDexLoginType = actionType == "pritedex" ? LoginTarget.Pritedex : LoginTarget.PritedexDriver;
                    if (_userStore.HasActiveUser())
                    {
                        // When online, the user profile is refreshed before navigating. When
                        // offline or on a poor connection, the saved token is loaded instead.
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await _userManager.RefreshUserProfileAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }
                        var priteDexPage = PageFactory.GetPriteDexPage(priteDexLoginType);
                        await NavigationService.PushAsync(priteDexPage, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(priteDexLoginType), false, true);
                    }

                    break;
                case "speedway-driver":
                case "speedway":
                    // Follows the same pattern as the pritedex case: the action name picks the
                    // login target, and connectivity decides between a profile refresh and the
                    // saved token.
                    var speedwayLoginType = actionType == "speedway" ? LoginTarget.Speedway : LoginTarget.SpeedwayDriver;
                    if (_userStore.HasActiveUser())
                    {
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            await _userManager.RefreshUserProfileAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }
                        var speedwayPage = PageFactory.GetSpeedwayPage(speedwayLoginType);
                        await NavigationService.PushAsync(speedwayPage, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(speedwayLoginType), false, true);
                    }
                    break;
                case "mimevo-driver":
                case "mimevo":
                    var mimevoLoginType = actionType == "mimevo" ? LoginTarget.Mimevo : LoginTarget.MimevoDriver;
                    if (_userStore.HasActiveUser())
                    {
                        if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                        {
                            // Unlike the pritedex and speedway cases, the online path here
                            // refreshes the token rather than the user profile.
                            await TokenHelper.RefreshTokenAsync();
                        }
                        else
                        {
                            TokenHelper.LoadSavedToken();
                        }
                        var mimevoPage = PageFactory.GetMimevoPage(mimevoLoginType);
                        await NavigationService.PushAsync(mimevoPage, false, true);
                    }
                    else
                    {
                        await NavigationService.PushAsync(new LoginPage(mimevoLoginType), false, true);
                    }

                    break;
                default:
                    // Reached for any name not matched above, including differently cased
                    // spellings of known actions.
                    _dialogService.Toast($"No possible action for '{actionType}'", true);
                    break;
            }
        }

        /// <summary>
        /// Returns true after alerting the user when the device is offline or has a poor
        /// connection, and false otherwise; callers abort on true.
        /// </summary>
        public async Task<bool> NoConnectionAsync()
        {
            // Check for connecivity
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                // Prompt user no connection, so will be browsing cache
                await DialogService.AlertAsync("Oops", "Please check your internet connection and try again.", "OK");
                return true;
            }
            return false;
        }

        /// <summary>
        /// The expression body creates a new AsyncCommand on every read of the property. Each
        /// instance shares the _isMenuLoading guard through the view model.
        /// </summary>
        public ICommand ButtonClickedCommand =>
            new AsyncCommand<HomepageMenuItem>(async (menuItem) =>
            {
                if (_isMenuLoading)
                    return;

                _isMenuLoading = true;
                try
                {
                if (!string.IsNullOrWhiteSpace(menuItem.Url))
                {
                    // Only action links are checked for connectivity here; ordinary web urls open
                    // without the check.
                    if (menuItem.Url.StartsWith("http://action:"))
                    {
                        if (await NoConnectionAsync())
                        {
                            _isMenuLoading = false;
                            return;
                        }
                    };

                    // The display name is used as the web page title, with "Website" shown as
                    // "Home".
                    var overriddenName = menuItem.DisplayName;
                    if (overriddenName == "Website")
                    {
                        overriddenName = "Home";
                    }

                    // A menu item named "Absentee" opens AbsenteePage with its url, even when that
                    // url is an action link.
                    if (overriddenName == "Absentee")
                    {
                        await NavigationService.PushAsync(new AbsenteePage(menuItem.Url), false, true);
                    }
                    else if (menuItem.Url.StartsWith("http://action:"))
                    {
                        try
                        {
                            await ProcessAction(menuItem.Url.Replace("http://action:", ""));
                        }
                        catch (Exception ex)
                        {
                            _dialogService.Toast(ex.Message, true);
                        }
                    }
                    else
                    {
                        await NavigationService.PushAsync(new WebPageWithAd(menuItem.Url, overriddenName, true), false, true);
                    }
                }
                else //no url, but native action
                {
                    // Native items match on MenuId when it is set and on DisplayName otherwise,
                    // lowercased. A value no case matches does nothing, because the switch has no
                    // default.
                    var lowerSplitMenuItem = (menuItem.MenuId ?? menuItem.DisplayName).ToLower();
                    switch (lowerSplitMenuItem)
                    {
                        case "news":
                            await NavigationService.PushAsync(new NewsPage(), false, true);
                            break;
                        case "photocard":
                            var photoIdAccess = await _photoIdManager.AccessCheckAsync(OrgId);
                            // When the access check returns any entries, the photo card page is
                            // built from them. An empty result opens the Search page instead.
                            if (photoIdAccess.Any())
                            {
                                await NavigationService.PushAsync(PageFactory.PhotoCardPage(photoIdAccess, OrgId), false, true);
                            }
                            else
                            {
                                await NavigationService.PushAsync(new Search(), false, true);
                            }
                            break;
                        case "contact":
                            await NavigationService.PushAsync(new ContactPage(), false, true);
                            break;
                        case "alerts":
                        case "notices":
                            // The AlertsPageModel page is resolved through the factory, and its
                            // title is set to the title-cased display name before it is pushed.
                            await _navigationService.PushAsync(PageFactory.ResolvePageForModel<AlertsPageModel>(pm =>
                                {
                                    pm.Title = menuItem.DisplayName.TitleCase();
                                }), false,
                                true);
                            break;
                        case "gallery":
                            await NavigationService.PushAsync(new GalleryPage(), false, true);
                            break;
                        case "register":
                            await NavigationService.PushAsync(new RegisterPage(), false, true);
                            break;
                        case "login":
                            if (_userStore.HasActiveUser())
                            {
                                //profile pages call the profile endpoint which can cause a modal dialog to popup if not connected - hence this check here
                                if (!await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                                {
                                    var refreshResult = await TokenHelper.RefreshTokenAsync();

                                    // An invalid refresh token removes the stored account and
                                    // sends the user to login rather than GamesPage.
                                    if (refreshResult.RefreshTokenInvalid)
                                    {
                                        //Delete sporty login account
                                        TokenHelper.DeleteSportyAccount();
                                        await NavigationService.PushAsync(new LoginPage(LoginTarget.Default), false, true);
                                        _isMenuLoading = false;
                                        return;
                                    }
                                }
                                await NavigationService.PushAsync(new GamesPage(), false, true);
                            }
                            else
                            {
                                await NavigationService.PushAsync(new LoginPage(LoginTarget.Default), false, true);
                            }
                            break;
                        case "share":
                            // Placeholder {1} comes first: an ApiDomainUri of "X/" and an
                            // EasyWebAddress of "club" give "X/Share/App/club".
                            var appStoreUrl = string.Format("{1}Share/App/{0}", HomePageSettings.OrganisationSetting.EasyWebAddress, AppSettings.ApiDomainUri);
                            await Share.RequestAsync(new ShareTextRequest()
                            {
                                PresentationSourceBounds = DeviceInfo.Platform == DevicePlatform.iOS && DeviceInfo.Idiom == DeviceIdiom.Tablet ? new System.Drawing.Rectangle(0, 20, 0, 0) : System.Drawing.Rectangle.Empty,
                                Text = $"Download the {HomePageSettings.OrganisationSetting.Name} App",
                                Uri = appStoreUrl
                            });
                            break;
                    }
                }

                }
                finally
                {
                    _isMenuLoading = false;
                }
            });

        /// <summary>
        /// Set to true by the "domain" action, and may also be set from outside. Load checks it
        /// together with PageLoaded to decide whether to seed.
        /// </summary>
        public bool RequiresSeed
        {
            get => _requiresSeed;
            set
            {
                if (_requiresSeed == value)
                    return;
                _requiresSeed = value;
                OnPropertyChanged(nameof(RequiresSeed));
            }
        }

        /// <summary>
        /// Only ever cleared in this class, after each settings load; setting it to true is left to
        /// other code.
        /// </summary>
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (_isBusy == value)
                    return;
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// Each non-null assignment also replaces MenuItems. Assigning null leaves the previous
        /// MenuItems in place until the next load.
        /// </summary>
        public HomePageDto HomePageSettings
        {
            get => _homePageSettings;
            set
            {
                // An assignment that is Equals to the current value is ignored, so no change
                // notification is raised and MenuItems is not refreshed.
                if (Equals(_homePageSettings, value))
                    return;
                _homePageSettings = value;
                OnPropertyChanged(nameof(HomePageSettings));
                if (_homePageSettings != null)
                {
                    MenuItems = _homePageSettings.MenuItems;
                }
            }
        }

        /// <summary>
        /// The default of 6 comes from the field. Setting the same value raises no notification.
        /// </summary>
        public int IconPageSize
        {
            get => _iconPageSize;
            set
            {
                if (_iconPageSize == value)
                    return;

                _iconPageSize = value;
                OnPropertyChanged(nameof(IconPageSize));
            }
        }

        /// <summary>
        /// Normally filled from HomePageSettings. The Equals check skips the notification when the
        /// same array is assigned again.
        /// </summary>
        public HomepageMenuItem[] MenuItems
        {
            get => _menuItems;
            set
            {
                if (Equals(_menuItems, value))
                    return;
                _menuItems = value;
                OnPropertyChanged(nameof(MenuItems));
            }
        }
    }
}
