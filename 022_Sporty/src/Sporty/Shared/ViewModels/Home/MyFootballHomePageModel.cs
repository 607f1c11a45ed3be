/*
 * Home page model for an organisation chosen through Org, with a splash image and buttons for
 * login and settings. On each appearance it sets the primary button label from the active user,
 * activates the organisation, reads homepage settings (possibly cached) and applies their styles.
 * If the read came from cache, it also reloads the settings. On the first appearance only, it
 * fetches notice subscriptions, subscribes to push topics and, if a user is signed in, pushes the
 * officials' games page. ClickCommand maps the view's "login" and "settings" parameters to
 * navigation. Org has to be assigned before the page appears, because OnAppearing reads Org.Value.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Services;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Partials;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Home
{
    public class MyFootballHomePageModel : BasePageModel
    {
        private readonly IDialogService _dialogService;
        private readonly INavigationService _navigationService;
        private readonly PageFactory _pageFactory;
        private readonly UserStore _userStore;
        private readonly INoticesService _noticesService;
        private readonly IOrganisationService _organisationService;
        /// <summary>
        /// Set before the first awaited call, so the one-time setup runs once per instance, even if
        /// it throws or the page reappears while it is still awaiting.
        /// </summary>
        private bool _initRun;
        /// <summary>
        /// Starts false here, so no splash is shown unless something sets it.
        /// </summary>
        private bool _showSplash;
        private string _primaryBtnText;
        private Thickness _settingsMargin;
        private NamedOrg _org;

        public MyFootballHomePageModel(IDialogService dialogService, INavigationService navigationService,
            PageFactory pageFactory, UserStore userStore, INoticesService noticesService, IOrganisationService organisationService)
        {
            _dialogService = dialogService;
            _navigationService = navigationService;
            _pageFactory = pageFactory;
            _userStore = userStore;
            _noticesService = noticesService;
            _organisationService = organisationService;
            
            // Top margin is 50 on iOS and 20 elsewhere; the right margin is 20 on both.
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

        /// <summary>
        /// Runs on every appearance. Being async void, it catches its own errors: a toast shows
        /// them and ShowSplash is still cleared.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            // Reads the static UserStore.Current and runs before the try, so the label updates
            // even when loading fails.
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
            // Org.Value is read here and below, so an unassigned Org ends in the catch.
            _organisationService.SetActiveOrganisation(Org.Value);
            HomePageDto homePageSettings =
                await _organisationService.GetOrganisationHomepageAsync(Org.Value, false);
            
            StyleUtil.SetOrganisationStyles(homePageSettings.OrganisationSetting);

            // The forced reload's result is discarded, so the styles applied above stay the cached
            // ones until a later appearance.
            if (!homePageSettings.WasLoadedFromApi)
            {
                //refresh settings because we got it from cache
                await _organisationService.GetOrganisationHomepageAsync(Org.Value, true);
            }

            if (!_initRun)
            {
                _initRun = true;
                
                await _noticesService.GetNoticeSubscriptionsAsync(Org.Value, true);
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
        /// Builds the officials' games page through the page factory and pushes it only when a user
        /// is signed in. IsLoading is cleared even if building or pushing fails, and the error
        /// reaches OnAppearing's catch.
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
        /// A new command is built on every read of this property. The parameter is lower-cased
        /// before matching, so "Login" also works. A null parameter falls to the default branch,
        /// and the toast shows empty quotes.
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
                        // IsLoading is raised before this 200 ms wait, and the login page is built
                        // only after it.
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
                    var page = _pageFactory.GetSettingsPage(Org);
                    // Unlike login, this branch has no catch of its own and leaves IsLoading
                    // alone.
                    await _navigationService.PushAsync(page);
                    break;
                default:
                    _dialogService.Toast($"Unable to locate an action for '{str}'");
                    break;
            }
        });

        /// <summary>
        /// Raises PropertyChanged only when the new value differs by Equals.
        /// </summary>
        public NamedOrg Org
        {
            get => _org;
            set
            {
                if (Equals(_org, value)) return;
                _org = value;
                OnPropertyChanged(nameof(Org));
            }
        }
    }
}
