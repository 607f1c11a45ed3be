/*
 * Home page model tied to the MyNetball organisation through the base constructor, with every
 * organisation and notice call keyed on CustomAppSettings.OrgId. Each appearance sets the primary
 * button label, makes that org active, loads its homepage, raises SettingsLoaded and applies the
 * organisation styles. The first appearance also refreshes notices, subscribes to push topics and
 * opens the officials page for a signed-in user. ClickCommand handles the "login" and "settings"
 * parameters. Failures are logged through Logger and shown as toasts.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using Sporty.Application.Services;
using GarmeRen.Abstractions;
using GarmeRen.Models;
using Sporty.Maui;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;

namespace Sporty.Shared.ViewModels.Home;

public class MyNetballHomePageModel :
	BaseCustomHomePageModel
{
	private readonly IDialogService _dialogService;
	private readonly INavigationService _navigationService;
	private readonly UserStore _userStore;
	private readonly INoticesService _noticesService;
	private readonly IOrganisationService _organisationService;
	/// <summary>
	/// Set before the one-time awaits in OnAppearing, so a failure in them is not retried on a
	/// later appearance.
	/// </summary>
	private bool _initRun = false;


	public MyNetballHomePageModel(IDialogService dialogService,
		INavigationService navigationService,
		UserStore userStore,
		INoticesService noticesService,
		IOrganisationService organisationService):
		base(NamedOrg.MyNetball)
    {
		_dialogService = dialogService;
		_navigationService = navigationService;
		_userStore = userStore;
		_noticesService = noticesService;
		_organisationService = organisationService;

		// Thickness is left, top, right, bottom. The top offset is 50 on iOS and 20 on other
		// platforms.
		if (DeviceInfo.Platform == DevicePlatform.iOS)
			SettingsMargin = new Thickness(0, 50, 20, 0);
		else
			SettingsMargin = new Thickness(0, 20, 20, 0);
    }

	private string _primaryBtnText;

	public string PrimaryBtnText
	{
		get => _primaryBtnText;
		set
		{
			if (string.Equals(_primaryBtnText, value, StringComparison.Ordinal))
			{
				return;
			}
			_primaryBtnText = value;
			OnPropertyChanged(nameof(PrimaryBtnText));
		}
	}

	/// <summary>
	/// Async void; if any await throws, the error is logged and shown in a toast.
	/// </summary>
	public override async void OnAppearing()
	{
        base.OnAppearing();

        // The label is set outside the try block, so it changes even if the homepage load fails.
        var user = _userStore.ActiveUser();
        if (user != null)
        {
	        PrimaryBtnText = "My games";
        }
        else
        {
	        PrimaryBtnText = "Sign in";
        }

        try
        {
        _organisationService.SetActiveOrganisation(CustomAppSettings.OrgId);
		var homepage = await _organisationService.GetOrganisationHomepageAsync(CustomAppSettings.OrgId, true);
		// Raised only after the homepage fetch succeeds, and before StyleUtil applies that
		// homepage's styles.
		SettingsLoaded?.Invoke(this, EventArgs.Empty);
		StyleUtil.SetOrganisationStyles(homepage.OrganisationSetting);

		if (!_initRun)
		{
			_initRun = true;
			await _noticesService.GetNoticeSubscriptionsAsync(CustomAppSettings.OrgId, refresh: true);
			await _noticesService.SubscribeToPushTopics();

			await OpenOfficialsIfLoggedIn();
		}
        }
        catch (Exception ex)
        {
	        Logger.LogError(ex, "Error OnAppearing");
	        _dialogService.Toast(ex.Message, true);
        }
	}

	/// <summary>
	/// Invoked with EventArgs.Empty. The null-conditional call means no subscriber is required.
	/// </summary>
	public event EventHandler SettingsLoaded;

	public string SplashImage => App.SplashImage();

	private async Task OpenOfficialsIfLoggedIn()
	{
		// Catches everything itself and clears IsLoading on both paths, so navigation errors never
		// reach OnAppearing's catch.
		try
		{
			var hasUser = _userStore.HasActiveUser();
			if (hasUser)
			{
				IsLoading = true;
				var getPageTask = _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
				var page = await getPageTask;
				await _navigationService.PushAsync(page, false, true);
				IsLoading = false;
			}
        }
        catch (Exception ex)
        {
	        IsLoading = false;
	        Logger.LogError(ex, "Error OpenOfficialsIfLoggedIn");
	        _dialogService.Toast(ex.Message, true);
        }
    }

	/// <summary>
	/// A fresh command is created on every read. The parameter is lower-cased before matching, and
	/// null goes to the default toast.
	/// </summary>
	public ICommand ClickCommand => new AsyncRelayCommand<string>(async str =>
    {
        try
        { 
			switch (str?.ToLower())
			{
				case "login":
					IsLoading = true;
					await Task.Delay(200);
					var page = await _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
					await _navigationService.PushAsync(page, false, true);
					// The finally block below also clears IsLoading, which covers the exception
					// path.
					IsLoading = false;
					break;
				case "settings":
					var settings = _pageFactory.GetSettingsPage(NamedOrg.MyNetball);
					await _navigationService.PushAsync(settings, false, true);
					break;
				default:
					_dialogService.Toast($"Unable to locate an action for '{str}'", true);
					break;
			}
		}
		catch (Exception ex)
		{
			Logger.LogError(ex, "Error ClickCommand");
			// This one fixed sign-in message is shown for any failure, including the settings
			// push. The log keeps the real exception.
			_dialogService.Toast("There was an issue logging you in, please try again", true);
		}
		finally
		{
			IsLoading = false;
		}
    });

}
