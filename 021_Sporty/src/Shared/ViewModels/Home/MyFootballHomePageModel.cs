/*
 * Home page model for a football organisation chosen by Org. Each appearance sets the primary
 * button label from whether a user is signed in, makes Org the active organisation, loads its
 * homepage and applies its styles, then hides the splash. The first appearance also refreshes
 * notice subscriptions, subscribes to push topics and, for a signed-in user, pushes the officials
 * page. ClickCommand turns the "login" and "settings" parameters into page pushes built by
 * PageFactory. Every organisation and notice call passes Org.Value, so Org needs to be assigned
 * before the page appears.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Devices;
using Sporty.Application.Services;
using GarmeRen.Abstractions;
using GarmeRen.Models;
using Sporty.Maui;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;

namespace Sporty.Shared.ViewModels.Home;

public class MyFootballHomePageModel:
	BasePageModel
{
	private readonly IDialogService _dialogService;
	private readonly INavigationService _navigationService;
	private readonly PageFactory _pageFactory;
	private readonly UserStore _userStore;
	private readonly INoticesService _noticesService;
	private readonly IOrganisationService _organisationService;
	/// <summary>
	/// Guards the one-time work in OnAppearing. It is set before those awaits run, so if one of
	/// them fails the work is not retried on a later appearance.
	/// </summary>
	private bool _initRun = false;

	public MyFootballHomePageModel(IDialogService dialogService,
		INavigationService navigationService,
		PageFactory pageFactory,
		UserStore userStore,
		INoticesService noticesService,
		IOrganisationService organisationService)
	{
		_dialogService = dialogService;
		_navigationService = navigationService;
		_pageFactory = pageFactory;
		_userStore = userStore;
		_noticesService = noticesService;
		_organisationService = organisationService;

		// Thickness takes left, top, right, bottom. The settings control gets 20 on the right, and
		// its top offset is 50 on iOS and 20 elsewhere.
		if (DeviceInfo.Platform == DevicePlatform.iOS)
			SettingsMargin = new Thickness(0, 50, 20, 0);
		else
			SettingsMargin = new Thickness(0, 20, 20, 0);
    }

	/// <summary>
	/// Starts false. This class only ever sets it to false, in the finally block of OnAppearing.
	/// </summary>
	private bool _showSplash = false;
	public bool ShowSplash
	{
		get => _showSplash;
		set
		{
			if (_showSplash == value)
			{
				return;
			}
			_showSplash = value;
			OnPropertyChanged(nameof(ShowSplash));
		}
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
	
	private Thickness _settingsMargin;
	public Thickness SettingsMargin
	{
		get => _settingsMargin;
		set
		{
			if (_settingsMargin == value)
			{
				return;
			}
			_settingsMargin = value;
			OnPropertyChanged(nameof(SettingsMargin));
		}
	}
	/// <summary>
	/// Async void; if any await throws, a toast is shown and ShowSplash is still cleared.
	/// </summary>
	public override async void OnAppearing()
	{
		base.OnAppearing();

		// The label is chosen before the try block, so it is still updated when the organisation
		// calls below fail.
		var user = _userStore.ActiveUser();
		if (user != null)
		{
			PrimaryBtnText = "MY GAMES";
		}
		else
		{
			PrimaryBtnText = "SIGN IN";
		}

		try
		{
		_organisationService.SetActiveOrganisation(Org.Value);
		var homepage = await _organisationService.GetOrganisationHomepageAsync(Org.Value);
		StyleUtil.SetOrganisationStyles(homepage.OrganisationSetting);

		// A homepage served from the cache is styled at once, then fetched again from the API
		// so the next appearance uses fresh settings.
		if (!homepage.WasLoadedFromApi)
		{
			await _organisationService.GetOrganisationHomepageAsync(Org.Value, loadFromApi: true); // force
		}

		// Once per instance, a signed-in user is taken past the home page to the officials page.
		// Later appearances skip this.
		if (!_initRun)
		{
			_initRun = true;
			await _noticesService.GetNoticeSubscriptionsAsync(Org.Value, refresh: true);
			await _noticesService.SubscribeToPushTopics();

			await OpenOfficialsIfLoggedIn();
		}
		}
		catch (Exception ex)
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
	/// Handles its own errors as a toast, so OnAppearing's catch never sees a failed officials
	/// push.
	/// </summary>
	private async Task OpenOfficialsIfLoggedIn()
	{
		var hasUser = _userStore.HasActiveUser();
		if (hasUser)
		{
			IsLoading = true;
			try
			{
				var getPageTask = _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
				var page = await getPageTask;
				// IsLoading is cleared whether or not the push succeeds.
				await _navigationService.PushAsync(page, false, true);
			}
			catch (Exception ex)
			{
				_dialogService.Toast(ex.Message, true);
			}
			finally
			{
				IsLoading = false;
			}
		}
    }

	/// <summary>
	/// A new command is built each time this property is read. The parameter is lower-cased, so
	/// "LOGIN" also matches. A null parameter falls to the default case and shows empty quotes.
	/// </summary>
	public ICommand ClickCommand => new AsyncRelayCommand<string>(async str =>
    {
	    switch (str?.ToLower())
	    {
		    case "login":
			    
			    IsLoading = true;
			    try
			    {
				    // Waits 200 ms after IsLoading is raised and before the page is requested.
				    await Task.Delay(200);
				    var getPageTask = _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
				    var page = await getPageTask;
				    await _navigationService.PushAsync(page, false, true);
			    }
			    catch (Exception ex)
			    {
				    _dialogService.Toast(ex.Message, true);
			    }
			    finally
			    {
				    IsLoading = false;
			    }
			    break;
		    // This case has no try/catch and does not change IsLoading.
		    case "settings":
			    var p = _pageFactory.GetSettingsPage(Org);
			    await _navigationService.PushAsync(p, false, true);
			    break;
		    default:
			    _dialogService.Toast($"Unable to locate an action for '{str}'", true);
			    break;
        }
    });

	private NamedOrg _org;

	public NamedOrg Org
	{
		get => _org;
		set
		{
			if (Equals(_org, value))
			{
				return;
			}
			_org = value;
			OnPropertyChanged(nameof(Org));
		}
	}
}
