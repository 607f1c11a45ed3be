/*
 * Drives the officials sign-in page. It checks connectivity, sends the username and password to
 * the API client for an access token, keeps the token in memory, stores the user profile,
 * subscribes to push notifications for that user, and then navigates to a page chosen by
 * LoginTarget. On first appearance it skips the form and pushes the games page when LoginTarget is
 * Default and the user store already has an active user. Registration pushes a separate page; when
 * that page hands back a password, a login runs at once with the returned credentials. A
 * forgot-password prompt sends a reset request for a typed username.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Sporty.Api.Officials;
using GarmeRen.Abstractions;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Utilities;
using GarmeRen;
using Sporty.Shared.Interfaces;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
    public class LoginViewModel : BasePageModel
    {
        private readonly OfficialsApiClient _apiClient;
        private readonly PageFactory _pageFactory;
        private readonly UserStore _userStore;
        private readonly IUserManager _userManager;
        private readonly IPushService _pushService;
        /// <summary>
        /// The push service comes from Xamarin's DependencyService rather than the constructor.
        /// CanRegister is read from AppSettings.HasScorerCodeSupport once here, so a later change
        /// to that setting only shows if the setter is called again.
        /// </summary>
        public LoginViewModel(OfficialsApiClient apiClient, PageFactory pageFactory, UserStore userStore, IUserManager userManager)
        {
            _apiClient = apiClient;
            _pageFactory = pageFactory;
            _userStore = userStore;
            _userManager = userManager;
            ForgotPasswordCommand = new AsyncCommand(async () =>
            {
                await ForgotPasswordAsync();
            });
            _pushService = Xamarin.Forms.DependencyService.Get<IPushService>();
            CanRegister = AppSettings.HasScorerCodeSupport;
        }
        
        private async Task ForgotPasswordAsync()
        {
            // Connectivity is checked before the prompt, so an offline user never types a username
            // that cannot be sent.
            if (await IsOfflineOrHasPoorConnectionAsync(true))
            {
                UserDialogs.Instance.Alert("An internet connection is required. Please check and try again.");
                return;
            }
                
            var result =
                await UserDialogs.Instance.PromptAsync("Please enter your username", "Forgot Password", "Send Email",
                    "Cancel");
            // Cancel, or a blank or whitespace answer, ends quietly without calling the API.
            if (!result.Ok || result.Value.IsNullOrWhiteSpace()) return;
            try
            {
                IsLoading = true;
                await _apiClient.ForgotPasswordAsync(result.Value);
                UserDialogs.Instance.Alert("You will receive an email shortly with instructions to reset your password.", "Success", "OK");
            }
            catch (Exception)
            {
                UserDialogs.Instance.Alert("We are unable to locate that username, please check and try again.", "Failed", "OK");
            }
            // Reached after both the success and the catch path, so the loading state clears
            // either way.
            IsLoading = false;
        }

        // ReSharper disable once InconsistentNaming
        private string _username;

        public string Username
        {
            get => _username;
            set
            {
                // Ordinal comparison skips notifications when the text has not changed.
                if (string.Equals(_username, value, StringComparison.Ordinal)) return;
                _username = value;
                // ValuesCompleted and LoginCommand are both computed from the credentials. Raising
                // LoginCommand makes the binding read a fresh command, whose CanExecute then
                // reflects the new values.
                OnPropertyChanged(nameof(ValuesCompleted));
                OnPropertyChanged(nameof(LoginCommand));
                OnPropertyChanged(nameof(Username));
            }
        }
        
        // ReSharper disable once InconsistentNaming
        private string _password;

        public string Password
        {
            get => _password;
            set
            {
                if (string.Equals(_password, value, StringComparison.Ordinal)) return;
                _password = value;
                OnPropertyChanged(nameof(ValuesCompleted));
                OnPropertyChanged(nameof(LoginCommand));
                OnPropertyChanged(nameof(Password));
            }
        }
        
        private LoginTarget _loginTrarget;

        public LoginTarget LoginTarget
        {
            get => _loginTrarget;
            set
            {
                if (_loginTrarget == value) return;
                _loginTrarget = value;
                OnPropertyChanged(nameof(LoginTarget));
            }
        }
        
        /// <summary>
        /// True only when both credentials pass HasValue; LoginCommand uses this as its CanExecute.
        /// </summary>
        public bool ValuesCompleted => Username.HasValue() && Password.HasValue();
        
        private ICommand _forgotPasswordCommand;

        public ICommand ForgotPasswordCommand
        {
            get => _forgotPasswordCommand;
            set
            {
                if (Equals(_forgotPasswordCommand, value)) return;
                _forgotPasswordCommand = value;
                OnPropertyChanged(nameof(ForgotPasswordCommand));
            }
        }

        /// <summary>
        /// Set on the first OnAppearing so the automatic jump to the games page happens only once
        /// per view model, not every time this page reappears.
        /// </summary>
        private bool _appeared;
        
        /// <summary>
        /// This is async void, so an exception thrown inside GoToMyGames is not returned to the
        /// caller.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            if (_appeared) return;
            _appeared = true;
            await GoToMyGames();
        }
        
        /// <summary>
        /// Each read builds a new command. Each run resolves a new register page and attaches its
        /// own NavigatedAway handler.
        /// </summary>
        public ICommand RegisterCommand => new AsyncCommand(async () =>
        {
            var registerPage = (RegisterUserPage) _pageFactory.ResolvePageForModel<RegisterUserPageModel>();
            
            registerPage.NavigatedAway += async (sender, bag) =>
            {
                // The username is copied whenever the bag has it, but a login runs only when a
                // password is also returned.
                if (bag.ContainsKey("username"))
                {
                    Username = bag["username"].ToString();
                }
                if (bag.ContainsKey("password"))
                {
                    Password = bag["password"].ToString();
                    await LoginAsync();
                }
            };
            
            await Page.Navigation.PushAsync(registerPage);
        });
        
        // ReSharper disable once InconsistentNaming
        private bool _canRegister;

        public bool CanRegister
        {
            get => _canRegister;
            set
            {
                if (_canRegister == value) return;
                _canRegister = value;
                OnPropertyChanged(nameof(CanRegister));
            }
        }

        /// <summary>
        /// A new command is built on every read, with ValuesCompleted as its CanExecute; the
        /// setters above raise this property so bindings pick up the change.
        /// </summary>
        public ICommand LoginCommand => new AsyncCommand(LoginAsync, () => ValuesCompleted);

        private async Task LoginAsync()
        {
            if (await IsOfflineOrHasPoorConnectionAsync(true))
            {
                UserDialogs.Instance.Alert("You are currently offline. Please enable your internet to login.", "Offline", "OK");
                return;
            }
            
            try
            {
                IsLoading = true;
                var token = await _apiClient.LoginAsync(Username, Password);
                // ExpiresIn is treated as seconds from now in local time; for example 3600 gives
                // an ExpiresAt one hour after this line runs.
                InMemSettings.Token = new Dal.PersistenceModels.Token {AccessToken = token.AccessToken, ExpiresAt = DateTime.Now.AddSeconds(token.ExpiresIn)};
                // PostLogin sits inside the try, so a failure while storing the profile or
                // subscribing to push is caught by the handlers below.
                await PostLogin();
            }
            catch (SQLite.SQLiteException sqLiteException)
            {
                await Page.DisplayAlert("Login Failed", sqLiteException.Message, "OK");
                return;
            }
            catch (Exception e)
            {
                await Page.DisplayAlert("Login Failed", "Please check your username / password", "OK");
                return;
            }
            finally
            {
                // The finally block also runs on the early returns in the catch blocks, so the
                // loading state never stays on.
                IsLoading = false;
            }
        }
        
        private async Task PostLogin()
        {
            // Save the users details.
            var userLogin = await _userManager.StoreUserProfileAsync(Username, Password);
            // Subscribes to the topic that StoreUserProfileAsync returns, so the profile must be
            // stored first.
            await _pushService.SubscribeAsync(userLogin.UserIdTopic);

            // Each product target maps to a page-factory method; any target not matched below
            // falls through to the generic GamesPage.
            if (LoginTarget == LoginTarget.SpeedwayGames || LoginTarget == LoginTarget.SpeedwayCompetitions)
            {
                var speedwayGamesPage = _pageFactory.GetSpeedwayPage(LoginTarget);
                
                await Page.Navigation.PushAsync(speedwayGamesPage);
            }
            else if (LoginTarget == LoginTarget.PriteDexGames || LoginTarget == LoginTarget.PriteDexCompetitions)
            {
                var priteDexGamesPage = _pageFactory.GetPriteDexPage(LoginTarget);

                await Page.Navigation.PushAsync(priteDexGamesPage);
            }
            else if (LoginTarget == LoginTarget.MimevoGames || LoginTarget == LoginTarget.MimevoRegistration)
            {
                var speedwayGamesPage = _pageFactory.GetMimevoPage(LoginTarget);
                
                await Page.Navigation.PushAsync(speedwayGamesPage);
            }
            else if (LoginTarget == LoginTarget.SettingsPage)
            {
                // A login started from settings just returns to the previous page and skips the
                // delay and page removal below.
                await Page.Navigation.PopAsync();
                return;
            }
            else
            {
                await Page.Navigation.PushAsync(new GamesPage());
            }

            // Waits one second after the push before calling PageHelper.RemovePageUnderCurrent, at
            // which point the pushed page is the current one.
            await Task.Delay(1000);

            PageHelper.RemovePageUnderCurrent();
        }
        
        // ReSharper disable once MemberCanBePrivate.Global
        public async Task GoToMyGames()
        {
            // Only the Default target navigates automatically; any other target waits for an
            // explicit login.
            if (LoginTarget != LoginTarget.Default)
            {
                return;
            }

            if (!_userStore.HasActiveUser())
            {
                return;
            }

            // The stored token is refreshed before the games page is shown to a user who was
            // already signed in.
            await TokenHelper.RefreshTokenAsync();
            
            await Page.Navigation.PushAsync(new GamesPage(), true);
        }
    }
}
