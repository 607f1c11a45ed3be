/*
 * Drives a lookup screen where, with an event selected, the user finds a vehicle or licence by
 * typed text or scanned barcode and is taken to the matching page. Search commands check
 * SelectedEvent and the search text, guard on IsLoading so only one lookup runs at a time, then
 * open a results list for several matches or the single item's page directly. The first appearance
 * of each instance runs a licence check that logs out and returns to the root page when it fails.
 * Other commands open the event sign-in list or registration, or download an event for offline
 * use.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo.Response;
using Sporty.Application.Extensions;
using Sporty.Application.Services;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Maui.ViewModels.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Managers;
using Sporty.Shared.Models;
using Sporty.Shared.Models.Mimevo;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.ViewModels.Mimevo;

public class LocateLicencePageModel : MimevoBasePageModel
{
    private readonly IBarcodeScannerService _barcodeScannerService;
    private readonly IMimevoFormService _formService;
    private readonly IUserManager _userManager;
    private readonly IMimevoMeetRegistrantService _meetRegistrantService;
    private readonly IMimevoEventsService _eventsService;
    private readonly IMimevoLicenceService _mimevoLicenceService;
    private readonly IMimevoVehicleService _vehicleService;
    private string _searchVehicle;
    private string _searchLicence;
    /// <summary>
    /// Both flags start false, so neither search section shows until ToggleSearchCommand first
    /// runs; after that it keeps them opposite.
    /// </summary>
    private bool _showLicenceSearch;
    private bool _showVehicleSearch;
    private MimevoEvent? _selectedEvent;

    public string SearchVehicle
    {
        get => _searchVehicle;
        set
        {
            // Ordinal comparison means a change of case alone, such as "ab12" to "AB12", still
            // stores the value and raises PropertyChanged.
            if (string.Equals(_searchVehicle, value, StringComparison.Ordinal)) return;
            _searchVehicle = value;
            OnPropertyChanged();
        }
    }

    public string SearchLicence
    {
        get => _searchLicence;
        set
        {
            if (string.Equals(_searchLicence, value, StringComparison.Ordinal)) return;
            _searchLicence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Read from CurrentUser on every access; true only when the role is ArModerator or
    /// ArSuperUser.
    /// </summary>
    public bool ShowLicenceSection => CurrentUser.RegistrationRole.HasOneOf(RegistrationRole.ArModerator, RegistrationRole.ArSuperUser);
    public LocateLicencePageModel(
        IMimevoEventsService eventsService, 
        IMimevoLicenceService mimevoLicenceService, 
        IMimevoVehicleService vehicleService,
        IBarcodeScannerService barcodeScannerService, 
        IMimevoFormService formService, 
        IUserManager userManager,
        IMimevoMeetRegistrantService meetRegistrantService
        )
    {
        _eventsService = eventsService;
        _mimevoLicenceService = mimevoLicenceService;
        _vehicleService = vehicleService;
        _barcodeScannerService = barcodeScannerService;
        _formService = formService;
        _userManager = userManager;
        _meetRegistrantService = meetRegistrantService;
        CheckConnectionOnAppearing = true;
    }

    public ICommand GoToEventSignInListCommand => new AsyncRelayCommand(async () =>
    {
        // A null event and MimevoEvent.NonEvent are both refused with a toast before any page is
        // built.
        if (SelectedEvent == null || SelectedEvent == MimevoEvent.NonEvent)
        {
            DialogService.Toast("Please select an Event", true);
            return;
        }

        var page = PageFactory.ResolvePageForModel<EventSignInListPageModel>(vm =>
        {
            vm.SelectedEvent = SelectedEvent;
            vm.AccessingAs = AccessingAs;
        });

        await NavigationService.PushAsync(page);
    });

    public ICommand ValidLicenceCheckCommand => new AsyncRelayCommand(async () =>
    {
        // If AtLeastOneNotExpired returns true for the licences from MimevoLicencesAsync, nothing
        // happens; otherwise the user is logged out first and then the stack is popped to the root
        // page.
        var licences = await _userManager.MimevoLicencesAsync();
        var atLeastOne = licences.AtLeastOneNotExpired();
        if (atLeastOne) return;
        await _userManager.LogoutAsync();
        await NavigationService.PopToRootAsync();
    });

    /// <summary>
    /// Each read of this property builds a new command. After each call exactly one section is
    /// visible: the named one flips and the other takes the opposite value. Starting from both
    /// false, "licence" gives licence true and vehicle false; "licence" again gives licence false
    /// and vehicle true. SearchToggled fires only when the named section opens, and any other
    /// parameter does nothing.
    /// </summary>
    public ICommand ToggleSearchCommand => new Command<string>(x =>
    {
        switch (x)
        {
            case "licence":
                ShowLicenceSearch = !ShowLicenceSearch;
                ShowVehicleSearch = !ShowLicenceSearch;
                if (ShowLicenceSearch) SearchToggled?.Invoke(this, x.ToLower());
                break;
            case "vehicle":
                ShowVehicleSearch = !ShowVehicleSearch;
                ShowLicenceSearch = !ShowVehicleSearch;
                if (ShowVehicleSearch) SearchToggled?.Invoke(this, x.ToLower());
                break;
        }
    });

    public event EventHandler<string?>? SearchToggled;
    public bool ShowLicenceSearch
    {
        get => _showLicenceSearch;
        set
        {
            if (_showLicenceSearch == value) return;
            _showLicenceSearch = value;
            // ToggleSearchCommand returns a new command on each read, so raising its change makes
            // bindings fetch a fresh instance along with the visibility change.
            OnPropertyChanged(nameof(ToggleSearchCommand));
            OnPropertyChanged();
        }
    }

    public bool ShowVehicleSearch
    {
        get => _showVehicleSearch;
        set
        {
            if (_showVehicleSearch == value) return;
            _showVehicleSearch = value;
            OnPropertyChanged(nameof(ToggleSearchCommand));
            OnPropertyChanged();
        }
    }


    public override void OnAppearing()
    {
        base.OnAppearing();
        // _runOnce belongs to this instance, so returning to the page does not repeat the licence
        // check; Execute(null) starts the async check without awaiting it.
        if (_runOnce) return;
        _runOnce = true;
        ValidLicenceCheckCommand.Execute(null);
    }

    private bool _runOnce;
    public MimevoEvent? SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value)) return;
            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    public ICommand FindVehicleCommand => new RelayCommand(() =>
    {
        ErrorWrapper(async () =>
        {
            // Checks run in order and stop at the first failure with a toast: event, non-blank
            // text, then length. Unlike the licence search, an event whose Id is 0 is accepted
            // here.
            if (SelectedEvent == null)
            {
                DialogService.Toast("Please select an Event", true);
                return;
            }


            if (SearchVehicle.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter a vehicle number", true);
                return;
            }

            // For example, "AB1" is rejected and "AB12" passes; spaces count toward the length.
            if (SearchVehicle.Length < 4)
            {
                DialogService.Toast("Please enter at least 4 characters", true);
                return;
            }


            // The guard sits after validation, so rejected input never sets the flag, and a second
            // search started while one runs is dropped.
            if (IsLoading) return;
            IsLoading = true;

            // An Id of 0 selects the search with no event; any other Id limits the search to that
            // event.
            var response = SelectedEvent.Id == 0
                ? await _vehicleService.SearchVehicleNoEventAsync(SearchVehicle)
                : await _vehicleService.SearchVehicleWithinEventAsync(SearchVehicle, SelectedEvent.Id);


            // IsLoading is cleared on this early exit as well as at the end; otherwise the guard
            // above would block every later search.
            if (!response.Any())
            {
                DialogService.Toast($"We could not find any matches for '{SearchVehicle}'", true);
                IsLoading = false;
                return;
            }

            // Several matches open a results page holding an array copy of the list; exactly one
            // skips the list and opens the vehicle page by its AssetId.
            if (response.Count > 1)
            {
                var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                {
                    vm.SelectedEvent = SelectedEvent;
                    vm.Results = response.ToArray();
                    vm.AccessingAs = AccessingAs;
                });

                await NavigationService.PushAsync(page);
            }
            else
            {
                var vehicle = response.First();
                await GoToVehiclePageAsync(vehicle.AssetId, SelectedEvent);
            }


            IsLoading = false;
        });
    });

    public ICommand FindLicenceCommand => new RelayCommand(() =>
    {
        ErrorWrapper(async () =>
        {
            await FindLicenceAsync(SearchLicence);
        });
    });

    /// <summary>
    /// Serves both the typed search and numeric barcodes. It needs an event with a non-zero Id, so
    /// the no-event case that the vehicle search accepts is refused here.
    /// </summary>
    private async Task FindLicenceAsync(string? searchValue)
    {
        if (SelectedEvent == null || SelectedEvent.Id == 0)
        {
            DialogService.Toast("No event selected. Please select an event and try again.", true);
            return;
        }

        if (searchValue.IsNullOrWhiteSpace())
        {
            DialogService.Toast("Please enter a search term.", true);
            return;
        }

        if (IsLoading) return;
        IsLoading = true;

        var results = await _mimevoLicenceService
            .SearchLicenceWithinEventAsync(searchValue, SelectedEvent.Id);

        // Licences with no OrganisationFormResponseIds are dropped before counting, so for a
        // single match FirstOrDefault below always has an id to return.
        results = results
            .Where(x => x.OrganisationFormResponseIds.Any()).ToArray();

        if (!results.Any())
        {
            DialogService.Toast($"We could not find any matches for '{searchValue}'", true);
            IsLoading = false;
            return;
        }

        if (results.Length > 1)
        {
            var page = PageFactory.ResolvePageForModel<DriverSearchResultsPageModel>(vm =>
            {
                vm.AccessingAs = AccessingAs;
                vm.SelectedEvent = SelectedEvent;
                // Highest Id first: ids 3, 9 and 5 are listed as 9, 5, 3.
                vm.Results = results.OrderByDescending(x => x.Id).ToArray();
            });

            await NavigationService.PushAsync(page, false, true);
        }
        else
        {
            var licence = results.First();
            await GoToDriversLicencePageAsync(licence.Id, licence.OrganisationFormResponseIds.FirstOrDefault(), SelectedEvent);
        }

        IsLoading = false;
    }

    /// <summary>
    /// Both navigation helpers set the target page model's properties in the resolve callback, so
    /// they are in place before the page is pushed.
    /// </summary>
    private async Task GoToDriversLicencePageAsync(int licenceId, int organisationFormResponseId, MimevoEvent @event)
    {
        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
        {
            vm.CurrentOrganisationFormResponseId = organisationFormResponseId;
            vm.SelectedEvent = @event;
            vm.LicenceId = licenceId;
            vm.AccessingAs = AccessingAs;
        });

        await NavigationService.PushAsync(page);
    }

    private async Task GoToVehiclePageAsync(int vehicleId, MimevoEvent @event)
    {
        var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
        {
            vm.SelectedEvent = @event;
            vm.AssetId = vehicleId;
            vm.AccessingAs = AccessingAs;
        });

        await NavigationService.PushAsync(page);
    }

    public ICommand DownloadEventCommand => new AsyncRelayCommand(async () =>
    {
        // Unlike the other commands, this returns without a toast when there is no event.
        // Registrants are cached before the event download. A false result from DownloadEvent
        // shows the offline alert, and a success re-raises SelectedEvent so that bindings on the
        // event re-read it.
        if (SelectedEvent == null || SelectedEvent == MimevoEvent.NonEvent) return;

        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            await _meetRegistrantService.CacheMeetRegistrantsAsync(SelectedEvent.Id);
            if (await _eventsService.DownloadEvent(SelectedEvent))
            {
                await DialogService.AlertAsync("Success", "Event Download Complete", "OK");
                OnPropertyChanged(nameof(SelectedEvent));
            }
            else
            {
                await DialogService.AlertAsync("Offline", "Offline file not available", "OK");
            }
        });
        IsLoading = false;
    });

    public ICommand ScanVehicleCommand => new AsyncRelayCommand(async () =>
    {
        var hasCameraAccess = await CameraAccessCheckAsync();
        if (!hasCameraAccess) return;

        var scanResult = await _barcodeScannerService.ScanAsync("Scan vehicle");
        if (scanResult == null) return;

        // Routing the scanned text through FindVehicleCommand applies the same event, blank and
        // four-character checks as typed input, and the search box shows what was scanned.
        SearchVehicle = scanResult;
        FindVehicleCommand.Execute(null);
    });

    public ICommand ScanLicenceCommand => new AsyncRelayCommand(async () =>
    {
        var hasCameraAccess = await CameraAccessCheckAsync();
        if (!hasCameraAccess) return;

        if (SelectedEvent == null || SelectedEvent.Id == 0)
        {
            DialogService.Toast("No event selected. Please select an event and try again.", true);
            return;
        }

        var scanResult = await _barcodeScannerService.ScanAsync("Scan licence");
        if (scanResult == null) return;

        // A purely numeric scan counts as a licence id and runs through the normal in-event
        // search; parsing to int means "007" is searched as "7".
        if (int.TryParse(scanResult, out var licenceId))
        {
            await ErrorWrapperAsync(async () =>
            {
                await FindLicenceAsync(licenceId.ToString());
            });

            return;
        }


        // Any other text is read as JSON into LicenceBarcode, whose LId and OId open the licence
        // page directly without a search. Any exception, from unparsable text or from opening the
        // page, is swallowed and ends at the invalid-barcode alert.
        try
        {
            var item = Newtonsoft.Json.JsonConvert.DeserializeObject<LicenceBarcode>(scanResult);
            await GoToDriversLicencePageAsync(item.LId, item.OId, SelectedEvent);
            return;
        }
        catch (Exception)
        {
        }

        await DialogService.AlertAsync("Invalid Barcode", "Invalid barcode", "OK");
    });

    public ICommand EventRegistrationCommand => new AsyncRelayCommand(async () =>
    {
        if (SelectedEvent == MimevoEvent.NonEvent)
        {
            DialogService.Toast("No event selected. Please select an event and try again.", true);
            return;
        }
        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<EventRegistrationPageModel>(pm =>
        {
            pm.SelectedEvent = SelectedEvent;
        });
        await NavigationService.PushAsync(page);
        IsLoading = false;
    });
}
