/*
 * Lists a licence's observations and lets the user open or create them. Callers set Licence, and
 * SelectedEvent for creating, before the page appears. On appearing it checks connectivity and
 * loads observations by licence id only when online with a usable connection. It logs any failure
 * and then raises Loaded. Selecting an observation with a form URL opens it in an in-app web page.
 * The new-observation command, available only to non-official access, opens the create page with
 * this page's event and licence.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using Sporty.Application.Interfaces;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Pages;
using Microsoft.Extensions.Logging;

namespace Sporty.Shared.ViewModels.Mimevo;

public class ObservationsPageModel : MimevoBasePageModel
{
    private readonly IMimevoApiClient _apiClient;
    private readonly IDeviceHelpers _deviceHelpers;
    private readonly ILogger<ObservationsPageModel> _logger;
    private LicenceResponse _licence;

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
            {
                return;
            }

            _licence = value;
            OnPropertyChanged();
        }
    }

    public ObservationsPageModel(IMimevoApiClient apiClient, IDeviceHelpers deviceHelpers, ILogger<ObservationsPageModel> logger)
    {
        _apiClient = apiClient;
        _deviceHelpers = deviceHelpers;
        _logger = logger;
        CheckConnectionOnAppearing = true;
    }

    /// <summary>
    /// Drives NewObservationCommand's can-execute check and is re-evaluated on each read, so it
    /// follows the current AccessingAs value.
    /// </summary>
    public bool CanAddNewObservation => AccessingAs == MimevoRole.NonOfficial;
    public bool CanCreateNewObservation => true;
    
    private MimevoEvent _selectedEvent;

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value))
            {
                return;
            }

            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public ICommand NewObservationCommand =>
        new AsyncRelayCommand(async () =>
        {
            // The initializer sets the event and licence on the resolved model before the page is
            // pushed, so they are in place when the create page appears.
            var page = PageFactory.ResolvePageForModel<ObservationCreatePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                vm.Licence = Licence;
            });
            await NavigationService.PushAsync(page);
        }, () => CanAddNewObservation);

    public event EventHandler Loaded;
    
    public override async void OnAppearing()
    {
        base.OnAppearing();
        // An offline start returns before the try block, so Loaded is not raised in that case. The
        // second check inside the try also skips the API call on a poor connection.
        await IsOfflineOrHasPoorConnectionAsync();
        if (IsOffline)
        {
            return;
        }
        try
        {
            IsLoading = true;
            if (await IsOfflineOrHasPoorConnectionAsync() == false)
            {
                var response = await _apiClient.Observations(Licence.Id);
                // The whole list is replaced with a new collection, so bindings get a property
                // change rather than per-item updates.
                Observations = new ObservableCollection<Observation>(response);
            }
        }
        catch
        {
            _logger.LogError("Error loading observations");
        }
        finally
        {
            // Raised after every attempt that got past the offline check, including failed loads.
            // It passes null event args.
            Loaded?.Invoke(this, null!);
            IsLoading = false;
        }
    }

    public void SelectObservation(Observation observation)
    {
        if (observation == null)
        {
            return;
        }
        if (observation != null && observation.FormUrl.HasValue())
        {
            var page = new WebPageWithAd(new WebPageWithAd.Config(observation.FormUrl)
            {
                Title = "Observation",
                DisableAds = true,
                HandlePdf = true,
            });
            // The push is not awaited, because this handler is synchronous.
            NavigationService.PushAsync(page);
        }
    }

    private ObservableCollection<Observation> _observations;

    public ObservableCollection<Observation> Observations
    {
        get => _observations;
        set
        {
            if (Equals(_observations, value))
            {
                return;
            }

            _observations = value;
            OnPropertyChanged();
        }
    }
}
