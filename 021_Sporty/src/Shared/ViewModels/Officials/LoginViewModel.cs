/*
 * Runs the officials login screen. It keeps the entered credentials, signs in against the
 * officials API, stores the returned access token and then opens a page chosen by LoginTarget.
 * LoginAsync checks connectivity and the deleted-user store, calls the API and hands off to
 * PostLogin. PostLogin saves the profile, signs in to chat, subscribes to push and navigates. When
 * the page appears or the app resumes with LoginTarget still None, GoToMyGames skips the form if a
 * stored user or chats exist. Registration and password reset run through their own commands and
 * dialogs.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;

namespace Sporty.Shared.ViewModels.Officials;

#pragma warning disable CS0472
public class LoginViewModel : BasePageModel
{
	#region Fields
		
	private readonly OfficialsApiClient _apiClient;
	private readonly IDeletedUserStore _deletedUserStore;
	private readonly ILogger<LoginViewModel> _logger;
	private readonly IPageFactory _pageFactory;
	private readonly UserStore _userStore;

	private readonly IUserManager _userManager;
	private readonly IChatService _chatService;
	private readonly IOrganisationService _organisationService;
	private readonly IPushService _pushService;

	#endregion

	#region Constructor

	public LoginViewModel(
		OfficialsApiClient apiClient, 
		IDeletedUserStore deletedUserStore,
		ILogger<LoginViewModel> logger,
		IPageFactory pageFactory,
		UserStore userStore,
		IUserManager userManager,
		IOrganisationService organisationService,
		IPushService pushService, 
		IChatService chatService)
	{
		_apiClient = apiClient;
		_deletedUserStore = deletedUserStore;
		_logger = logger;
		_pageFactory = pageFactory;
		_userStore = userStore;
		_userManager = userManager;
		_pushService = pushService;
		_chatService = chatService;

		_organisationService = organisationService;

		// ForgotPasswordCommand is created once, here. LoginCommand and RegisterCommand build a
		// fresh command on every read.
		ForgotPasswordCommand = new AsyncRelayCommand(async () => await ForgotPasswordAsync());

		// Registration is offered when scorer codes are supported or when the build is not a
		// custom app. Both flags are read only once, during construction.
		CanRegister = AppSettings.HasScorerCodeSupport || !AppSettings.IsCustomApp;
	}

	private async Task ForgotPasswordAsync()
	{
		// The connectivity check comes before the prompt, so no username is collected while
		// offline.
		if (await IsOfflineOrHasPoorConnectionAsync(true))
		{
			UserDialogs.Instance.Alert("An internet connection is required. Please check and try again.");
			return;
		}

		PromptResult? result = await UserDialogs.Instance.PromptAsync("Please enter your username", "Forgot Password", "Send Email", "Cancel");

		// Cancel or a blank entry ends quietly, before the loading indicator is shown.
		if (!result.Ok || result.Value.IsNullOrWhiteSpace())
		{
			return;
		}

		try
		{
			IsLoading = true;

			await _apiClient.ForgotPasswordAsync(result.Value);

			UserDialogs.Instance.Alert("You will receive an email shortly with instructions to reset your password.", "Success", "OK");
		}
		catch (Exception)
		{
			// Every exception from the reset call is reported as an unknown username, whatever its
			// cause.
			UserDialogs.Instance.Alert("We are unable to locate that username, please check and try again.", "Failed", "OK");
		}

		// This line runs after either outcome, because the catch above swallows every exception.
		IsLoading = false;
	}

	#endregion

	#region Properties

	private string? _enteredUsername;
	public string? Username
	{
		get => _enteredUsername;
		set
		{
			if (string.Equals(_enteredUsername, value, StringComparison.Ordinal))
			{
				return;
			}

			_enteredUsername = value;
			// ValuesCompleted and LoginCommand are raised as well. LoginCommand builds a new
			// command on each read, so the view fetches a fresh command whose can-execute check
			// re-reads ValuesCompleted.
			OnPropertyChanged(nameof(ValuesCompleted));
			OnPropertyChanged(nameof(LoginCommand));
			OnPropertyChanged(nameof(Username));
		}
	}

	private string? _enteredPassword;
	public string? Password
	{
		get => _enteredPassword;
		set
		{
			if (string.Equals(_enteredPassword, value, StringComparison.Ordinal))
			{
				return;
			}

			_enteredPassword = value;
			OnPropertyChanged(nameof(ValuesCompleted));
			OnPropertyChanged(nameof(LoginCommand));
			OnPropertyChanged(nameof(Password));
		}
	}

	private LoginTarget _loginTarget;
	public LoginTarget LoginTarget
	{
		get => _loginTarget;
		set
		{
			if (_loginTarget == value)
			{
				return;
			}

			_loginTarget = value;
			OnPropertyChanged(nameof(LoginTarget));
		}
	}

	/// <summary>
	/// Login is enabled only when both fields have a value, as judged by HasValue.
	/// </summary>
	public bool ValuesCompleted => Username.HasValue() && Password.HasValue();


	private ICommand _forgotPasswordCommand;
	public ICommand ForgotPasswordCommand
	{
		get => _forgotPasswordCommand;
		set
		{
			if (Equals(_forgotPasswordCommand, value))
			{
				return;
			}

			_forgotPasswordCommand = value;
			OnPropertyChanged(nameof(ForgotPasswordCommand));
		}
	}

	/// <summary>
	/// Async void because it overrides a lifecycle hook, so an exception thrown by GoToMyGames is
	/// caught and logged here.
	/// </summary>
	public override async void OnAppearing()
	{
		base.OnAppearing();

		try
		{
			await GoToMyGames();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, ex.Message);
		}
	}

	/// <summary>
	/// As in OnAppearing, any exception from GoToMyGames is logged, because an async void override
	/// cannot pass it to a caller.
	/// </summary>
	public override async void OnResume()
	{
		base.OnResume();

		try
		{
			await GoToMyGames();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, ex.Message);
		}
	}

	public ICommand RegisterCommand => new AsyncRelayCommand(async () =>
	{
		RegisterUserPage page = (RegisterUserPage)_pageFactory.ResolvePageForModel<RegisterUserPageModel>();

		// The registration page reports back through NavigatedAway. A returned username fills the
		// form, and a returned password also starts LoginAsync straight away. Each run of the
		// command subscribes to a newly resolved page.
		page.NavigatedAway += async (_, bag) =>
		{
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

		await NavigationService.PushAsync(page);
	});

	private bool _canRegister;
	public bool CanRegister
	{
		get => _canRegister;
		set
		{
			if (_canRegister == value)
			{
				return;
			}
			_canRegister = value;
			OnPropertyChanged(nameof(CanRegister));
		}
	}

	public ICommand LoginCommand => new AsyncRelayCommand(LoginAsync, () => ValuesCompleted);
		
	private bool _inputHasFocus;
	public bool InputHasFocus
	{
		get => _inputHasFocus;
		set
		{
			if (_inputHasFocus == value)
			{
				return;
			}

			_inputHasFocus = value;
			OnPropertyChanged(nameof(InputHasFocus));
		}
	}

	#endregion

	#region AppearingEvents


	private bool _appeared;
		
	#endregion

	#region Methods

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

			// Deleted usernames are rejected locally, before any network call. This early return
			// still passes through finally, which clears IsLoading.
			if (_deletedUserStore.IsDeleted(Username))
			{
				await DialogService.AlertAsync("Login Failed", "This user has been deleted", "OK");
				return;
			}

			TokenResponse response = await _apiClient.LoginAsync(Username, Password);

			// ExpiresAt is local time now plus ExpiresIn seconds. For example, an ExpiresIn of
			// 3600 received at 10:00 gives 11:00.
			InMemSettings.Token = new Dal.PersistenceModels.Token
			{
				AccessToken = response.AccessToken,
				ExpiresAt = DateTime.Now.AddSeconds(response.ExpiresIn)
			};

			// PostLogin runs inside this try, so a failure in profile storage, chat, push or
			// navigation also ends in the catches below as a failed login.
			await PostLogin();
		}
		catch (SQLite.SQLiteException ex)
		{
			// Database errors show their own message. Every other exception shows the generic
			// username/password message.
			_logger.LogError(ex, ex.Message);

			await DialogService.DisplayAlert("Login Failed", ex.Message, "OK");
			return;
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, ex.Message);

			await DialogService.AlertAsync("Login Failed", "Please check your username / password", "OK");
			return;
		}
		finally
		{
			IsLoading = false;
		}
	}

	private async Task PostLogin()
	{
		// The profile is stored before chat and push. Its UserIdTopic is the push subscription
		// topic.
		Dal.PersistenceModels.Officials.UserLoginDetails user = await _userManager.StoreUserProfileAsync(Username, Password);

		// Chat sign-in is skipped only when ChatEnabled is false.
		if (_organisationService.GetActiveOrganisation().ChatEnabled is not false)
		{
			await _chatService.LoginAsync(true, true);
		}

		await _pushService.SubscribeAsync(user.UserIdTopic);

		// Each target group goes to the page-factory method for its family, which receives the
		// exact target. Orientation returns to the previous page instead. Chat opens the chat
		// page. Any other value, including None, opens the games list.
		if (LoginTarget is LoginTarget.Speedway or LoginTarget.Wall or LoginTarget.AdminSpeedway or LoginTarget.SpeedwayDriver)
		{
			ContentPage page = _pageFactory.GetSpeedwayPage(LoginTarget);

			await NavigationService.PushAsync(page);
		}
		else if (LoginTarget is LoginTarget.PriteDex or LoginTarget.MiniKart or LoginTarget.AdminPriteDex or LoginTarget.PriteDexDriver or LoginTarget.MARSHAL)
		{
			ContentPage page = _pageFactory.GetPriteDexPage(LoginTarget);

			await NavigationService.PushAsync(page);
		}
		else if (LoginTarget is LoginTarget.MimevoPriteDex or LoginTarget.MimevoLiveScore or LoginTarget.Mimevo or LoginTarget.MimevoDriver or LoginTarget.AdminMimevo or LoginTarget.MIMEVOOfficials)
		{
			ContentPage page = _pageFactory.GetMimevoPage(LoginTarget);

			await NavigationService.PushAsync(page);
		}
		else if (LoginTarget is LoginTarget.Orientation)
		{
			await NavigationService.PopAsync();
		}
		else if (LoginTarget == LoginTarget.Chat)
		{
			await NavigationService.PushAsync(_pageFactory.GetChatPage());
		}
		else
		{
			await NavigationService.PushAsync(new GamesPage());
		}

		// The login page is taken out of the navigation stack one second after the new page is
		// pushed, so going back does not return to it.
		await Task.Delay(1000);

		NavigationService.Remove<GardaRia.Pages.LoginPage>(); //Login Page
	}

	public async Task GoToMyGames()
	{
		// With a preset target the form stays up. Only a None target forwards automatically.
		if (LoginTarget is not LoginTarget.None)
		{
			return;
		}

		// Forwarding needs either a stored active user or existing chats. With neither, the form
		// stays.
		if (_userStore.HasActiveUser() is false && _chatService.HasChats() is false)
		{
			return;
		}

		// The stored token is renewed before chat login and the push of the games page.
		await TokenHelper.RefreshTokenAsync();

		await _chatService.LoginAsync(true, true);

		await NavigationService.PushAsync(new GamesPage(), true);
	}

	#endregion

}
