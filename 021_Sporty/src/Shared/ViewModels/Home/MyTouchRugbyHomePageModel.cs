/*
 * Home page model for a touch rugby organisation chosen by Org. On every appearance it sets the
 * primary button label from the signed-in state, makes Org.Value the active organisation, loads
 * its homepage and applies its styles, and forces an API refetch when the first result came from
 * cache. Its finally block then clears ShowSplash. The first appearance also refreshes notice
 * subscriptions, subscribes to push topics and sends a signed-in user to the officials page.
 * ClickCommand maps "login" and "settings" to page pushes. Org must be assigned before the page
 * appears, because all those calls read Org.Value.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Devices;
using Sporty.Application.Services;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Models;
using Sporty.Maui;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;

namespace Sporty.Shared.ViewModels.Home;

public class MyTouchRugbyHomePageModel:
	BasePageModel
{
	private readonly IDialogService _dialogService;
	private readonly INavigationService _navigationService;
	private readonly PageFactory _pageFactory;
	private readonly UserStore _userStore;
	private readonly INoticesService _noticesService;
	private readonly IOrganisationService _organisationService;
	/// <summary>
	/// Set before the one-time awaits, so a failed subscription or officials push is not attempted
	/// again on later appearances.
	/// </summary>
	private bool _initRun = false;

	public MyTouchRugbyHomePageModel(IDialogService dialogService,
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

        // Thickness order is left, top, right, bottom. The settings control sits 20 from the
        // right, with 50 at the top on iOS and 20 on other platforms.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
			SettingsMargin = new Thickness(0, 50, 20, 0);
		else
			SettingsMargin = new Thickness(0, 20, 20, 0);
    }

	/// <summary>
	/// Starts false, and this class only sets it to false, in OnAppearing's finally block.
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

		// Decided before the try block, so the button text reflects the signed-in state even when
		// the network calls fail.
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
        // The active organisation is set before the homepage fetch, and the same Org.Value is used
        // for the notice calls below.
        _organisationService.SetActiveOrganisation(Org.Value);
		var homepage = await _organisationService.GetOrganisationHomepageAsync(Org.Value);
		StyleUtil.SetOrganisationStyles(homepage.OrganisationSetting);

		// A cached homepage is styled at once, then fetched again from the API so later
		// appearances get fresh settings.
		if (!homepage.WasLoadedFromApi)
		{
			await _organisationService.GetOrganisationHomepageAsync(Org.Value, loadFromApi: true); // force
		}

		// Runs once per instance. The three awaits are sequential, so an exception in one skips
		// those after it.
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
	/// True for every environment except Production.
	/// </summary>
	public bool IsNotProd => CurrentEnv != AvailableEnv.Production;

	/// <summary>
	/// Signed-in users go straight to the officials page; IsLoading is cleared even if the push throws.
	/// </summary>
	private async Task OpenOfficialsIfLoggedIn()
	{
        // With no catch, exceptions propagate to OnAppearing, which shows them as a toast.
        if (_userStore.HasActiveUser())
        {
            IsLoading = true;
            try
            {
            var getPageTask = _pageFactory.GetLoginOrGamePageAsync(LoginTarget.Officials);
            var page = await getPageTask;
            await _navigationService.PushAsync(page, false, true);
            }
            finally
            {
            IsLoading = false;
            }
        }
    }

	/// <summary>
	/// Each read of this property builds a new command. The parameter is lower-cased before the
	/// switch, so case does not matter, and a null parameter reaches the default toast with empty
	/// quotes.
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
            // Not wrapped in try/catch and leaves IsLoading untouched.
            case "settings":
				// Opens the settings page for the current Org value.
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
