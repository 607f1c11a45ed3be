/*
 * Shows an optional sponsor advert while the app starts, then hands over to the home page. When
 * the page appears, LoadData checks connectivity and fetches organisation settings for
 * OrganisationId. If the settings carry a splash advert URI, LoadData publishes it through AdUri
 * and schedules GoNext after Delay. Every other outcome, including an exception, calls GoNext at
 * once. OrganisationId has to be set before the page appears, since both the settings call and the
 * home page use it.
 */
using Microsoft.Extensions.Logging;
using Sporty.Api.General;
using Sporty.Application.Interfaces;
using GarmeRen.SportyForms;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.ViewModels;

namespace Sporty.Maui.ViewModels;

public class CustomSplashPageModel : BasePageModel
{
    private readonly ApiClient _apiClient;
    private readonly IDeviceHelpers _deviceHelpers;
    private readonly ILogger<CustomSplashPageModel> _logger;
    private int _organisationId;
    private string _adUri;

    public CustomSplashPageModel(ApiClient apiClient, IDeviceHelpers deviceHelpers, ILogger<CustomSplashPageModel> logger)
    {
        _apiClient = apiClient;
        _deviceHelpers = deviceHelpers;
        _logger = logger;
    }

    /// <summary>
    /// Default wait of three seconds between showing the advert and leaving the splash; the value
    /// is read when the dispatch is scheduled, so a later change has no effect on that visit.
    /// </summary>
    private TimeSpan _delay = TimeSpan.FromSeconds(3);
    public TimeSpan Delay
    {
        get => _delay;
        set
        {
            if (_delay == value)
                return;

            _delay = value;
            OnPropertyChanged();
        }
    }

    public int OrganisationId
    {
        get => _organisationId;
        set
        {
            if (_organisationId == value)
                return;

            _organisationId = value;
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();
        // Yielding lets OnAppearing return to its caller before the network work starts.
        await Task.Yield();
        await LoadData();
    }

  

    public async Task LoadData()
    {
        // Without a usable connection the settings call is never attempted, so the user is not
        // held on the splash.
        if (await IsOfflineOrHasPoorConnectionAsync())
        {
            GoNext();
            return;
        }

        try
        {
            var response = await _apiClient.SettingsAsync(OrganisationId);
            if (response is null)
            {
                GoNext();
                return;
            }

            var uri = response.CustomSplashAdvertUri;
            if (uri is null)
            {
                GoNext();
                return;
            }

            AdUri = uri;
            
            // Leaves the advert on screen for Delay, then navigates.
            _deviceHelpers.DispatchDelayed(Delay, GoNext);
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "CustomSplashPageModel - Failed loading settings");
            GoNext();
        }
    }

    public string AdUri
    {
        get => _adUri;
        set
        {
            if (string.Equals(_adUri, value, StringComparison.Ordinal))
                return;

            _adUri = value;
            OnPropertyChanged();
        }
    }

    public void GoNext()
    {
        var page = PageFactory.GetHomePage(OrganisationId);
        
        // Replacing MainPage with a new NavigationPage discards the splash, so Back cannot return
        // to it.
        Microsoft.Maui.Controls.Application.Current.MainPage = new NavigationPage(page);
    }
}
