/*
 * Home page model for the MyNetball organisation, which takes its organisation id from
 * CustomAppSettings.OrgId. On each appearance it sets the primary button label from the active
 * user, activates the organisation, requests homepage settings once with the second argument true
 * and applies their styles. On the first appearance only, it fetches notice subscriptions,
 * subscribes to push topics and, if a user is signed in, opens the officials' games page.
 * ClickCommand turns the view's "login" and "settings" parameters into navigation.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Models;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Partials;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Home
{
    public class MyNetballHomePageModel : BaseCustomHomePageModel
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly PageFactory _pageFactory;
        private readonly UserStore _userStore;
        private readonly INoticesService _noticesService;
        private readonly IOrganisationService _organisationService;
        /// <summary>
        /// Set before any await, so the one-time setup is not repeated on later appearances, even
        /// when it threw.
        /// </summary>
        private bool _initRun;
        /// <summary>
        /// Starts true, so the splash covers the page until the first OnAppearing finishes.
        /// </summary>
        private bool _showSplash = true;
        private string _primaryBtnText;

        public MyNetballHomePageModel(IDialogService dialogService, INavigationService navigationService,
            PageFactory pageFactory, UserStore userStore, INoticesService noticesService, IOrganisationService organisationService) : base(NamedOrg.MyNetball)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _pageFactory = pageFactory;
            _userStore = userStore;
            _noticesService = noticesService;
            _organisationService = organisationService;
            
            // SettingsMargin comes from the base class; the top margin is 50 on iOS and 20
            // elsewhere.
            if (Device.RuntimePlatform == Device.iOS)
            {
                SettingsMargin = new Thickness(0, 50, 20, 0);
            }
            else
            {
                SettingsMargin = new Thickness(0, 20, 20, 0);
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

            // Set before the try, so the label changes even if the organisation load fails.
            if (UserStore.Current.ActiveUser() != null)
            {
                PrimaryBtnText = $"My games";
            }
            else
            {
                PrimaryBtnText = $"Sign in";
            }
            
            try
            {
            _organisationService.SetActiveOrganisation(CustomAppSettings.OrgId);
            // A single request with the second argument true; there is no WasLoadedFromApi check
            // or second call here.
            var homePageSettings = await _organisationService.GetOrganisationHomepageAsync(CustomAppSettings.OrgId, true);
            StyleUtil.SetOrganisationStyles(homePageSettings.OrganisationSetting);

            if (!_initRun)
            {
                _initRun = true;
                
                await _noticesService.GetNoticeSubscriptionsAsync(CustomAppSettings.OrgId, true);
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
        /// Pushes the officials' games page only when the injected store has an active user.
        /// IsLoading is reset in finally, and exceptions reach OnAppearing's catch.
        /// </summary>
        private async Task OpenOfficialsIfLoggedIn()
        {
            if (_userStore.HasActiveUser())
            {
                IsLoading = true;
                try
                {
                var targetPage = await _pageFactory.GetLoginPageAsync(LoginTarget.OFFICIALS_GAMES, Page);
                await _navigationService.PushAsync(targetPage);
                }
                finally
                {
                IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Xamarin.Forms Command with an async lambda: Execute starts the lambda and does not await
        /// it. Matching uses ToLower, so case does not matter. A null parameter reaches the default
        /// toast with empty quotes. Each read of the property builds a new command.
        /// </summary>
        public ICommand ClickCommand => new Command<string>(async str =>
        {
            switch (str?.ToLower())
            {
                case "login":
                    //Open login page
                    IsLoading = true;
                    try
                    {
                        // The 200 ms wait happens after IsLoading is raised and before the login
                        // page is built.
                        await Task.Delay(200);
                        var targetPage = await _pageFactory.GetLoginPageAsync(LoginTarget.OFFICIALS_GAMES, Page);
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
                    var page = _pageFactory.GetSettingsPage(NamedOrg.MyNetball);
                    // Always opens settings for NamedOrg.MyNetball; unlike login, nothing here
                    // catches errors.
                    await _navigationService.PushAsync(page);
                    break;
                default:
                    _dialogService.Toast($"Unable to locate an action for '{str}'");
                    break;
            }
        });
    }
}
