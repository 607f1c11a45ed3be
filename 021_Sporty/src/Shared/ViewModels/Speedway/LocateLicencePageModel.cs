/*
 * Lets a user find a vehicle by vehicle number or race number, or a driver licence by search term
 * or scanned barcode, and then opens the matching page. Each search command checks its input, uses
 * IsLoading to block a second run, calls the API, and shows a toast when nothing matches. Several
 * matches open a results list and a single match opens directly. The user's role is read once in
 * the constructor and decides which sections show. When MidEventSignInForLicence is set, a single
 * vehicle match signs that licence in instead of opening the vehicle page.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Maui.Services.Speedway;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Speedway;

public class LocateLicencePageModel : BasePageModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IBarcodeScannerService _barcodeScannerService;
    private readonly IMidEventSignInService _midEventSignInService;
    private string _searchVehicle;
    private string _searchRaceNumber;
    private string _searchLicence;
    /// <summary>
    /// Licence being signed in mid-event; null means the page does ordinary lookups.
    /// </summary>
    private LicenceResponse _midEventSignInForLicence;


    /// <summary>
    /// The search setters compare ordinally and raise a change only when the text really differs.
    /// </summary>
    public string SearchVehicle
    {
        get => _searchVehicle;
        set
        {
            if (string.Equals(_searchVehicle, value, StringComparison.Ordinal)) return;

            _searchVehicle = value;
            OnPropertyChanged();
        }
    }

    public string SearchRaceNumber
    {
        get => _searchRaceNumber;
        set
        {
            if (string.Equals(_searchRaceNumber, value, StringComparison.Ordinal)) return;

            _searchRaceNumber = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Race-number search opens to ScrutineerOrInspector and Admin roles, and to any role while a mid-event
    /// sign-in licence is set.
    /// </summary>
    public bool CanSearchRaceNumber => MidEventSignInForLicence != null || SpeedwayUserRole is SpeedwayRole.ScrutineerOrInspector or SpeedwayRole.Admin;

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
    /// Fixed at construction, so ShowLicenceSection, ShowVehicleSection and the role part of
    /// CanSearchRaceNumber never need change notifications.
    /// </summary>
    public SpeedwayRole SpeedwayUserRole { get; }


    public LocateLicencePageModel(ISpeedwayApiClient apiClient, IUserManager userManager, IBarcodeScannerService barcodeScannerService, IMidEventSignInService midEventSignInService)
    {
        _apiClient = apiClient;
        _barcodeScannerService = barcodeScannerService;
        _midEventSignInService = midEventSignInService;

        SpeedwayUserRole = userManager.CurrentUser().SpeedwayRole;
    }

    /// <summary>
    /// The expression body builds a new RelayCommand each time the property is read; the work runs
    /// inside ErrorWrapper.
    /// </summary>
    public ICommand FindVehicleByRaceNumberCommand => new RelayCommand(() =>
    {
        ErrorWrapper(async () =>
        {
            // Input is checked before IsLoading is touched, so a rejected search leaves the
            // loading state unchanged.
            if (SearchRaceNumber.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter a race number", true);
                return;
            }

            // A tap made while a search is still running returns here without a second API call.
            if (IsLoading) return;
            IsLoading = true;

            var response = await _apiClient.VehicleRaceNumberSearchAsync(SearchRaceNumber);

            // The early return must clear IsLoading itself, because it skips the reset at the end.
            if (!response.Any())
            {
                DialogService.Toast("We could not find any matches for '" + SearchRaceNumber + "'", true);
                IsLoading = false;
                return;
            }

            // Several matches open a results list, which also gets the mid-event licence; exactly
            // one match goes straight to GoToVehiclePageAsync.
            if (response.Count > 1)
            {
                var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                {
                    vm.MidEventSignInForLicence = MidEventSignInForLicence;
                    vm.Results = response.ToArray();
                });
                await NavigationService.PushAsync(page, isAnimated: false);
            }
            else
            {
                await GoToVehiclePageAsync(response.First());
            }

            IsLoading = false;
        });
    });

    public ICommand FindVehicleCommand => new RelayCommand(() =>
    {
        ErrorWrapper(async () =>
        {
            if (SearchVehicle.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter a vehicle number", true);
                return;
            }

            // The blank check runs first, so Length is never read on null. For example, "AB12" has
            // 4 characters and only gets a toast, while "AB123" goes on to the API.
            if (SearchVehicle.Length < 5)
            {
                DialogService.Toast("Please enter at least 5 characters", true);
                return;
            }

            if (IsLoading) return;
            IsLoading = true;

            var response = await _apiClient.VehicleVinSearchAsync(SearchVehicle);

            if (!response.Any())
            {
                DialogService.Toast("We could not find any matches for '" + SearchVehicle + "'", true);
                IsLoading = false;
                return;
            }

            if (response.Count > 1)
            {
                var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                {
                    vm.MidEventSignInForLicence = MidEventSignInForLicence;
                    vm.Results = response.ToArray();
                });
                await NavigationService.PushAsync(page, isAnimated: false);
            }
            else
            {
                await GoToVehiclePageAsync(response.First());
            }

            IsLoading = false;
        });
    });

    public ICommand FindLicenceCommand => new RelayCommand(() =>
    {
        ErrorWrapper(async () =>
        {
            if (SearchLicence.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter a search term", true);
                return;
            }

            if (IsLoading) return;
            IsLoading = true;

            var response = await _apiClient.LicenceSearchAsync(SearchLicence);

            if (!response.Results.Any())
            {
                DialogService.Toast("We could not find any matches for '" + SearchLicence + "'", true);
                IsLoading = false;
                return;
            }

            // The ordering puts unexpired licences first, then highest Id first. For example, Ids
            // 3 (expired), 5 and 7 come out as 7, 5, 3.
            if (response.Results.Length > 1)
            {
                var page = PageFactory.ResolvePageForModel<DriverSearchResultsPageModel>(vm =>
                {
                    vm.Results = response.Results.OrderBy(x => x.IsExpired).ThenByDescending(x => x.Id).ToArray();
                });
                await NavigationService.PushAsync(page, isAnimated: false);
            }
            else
            {
                await GoToDriversLicencePageAsync(response.Results.First().Id);
            }

            IsLoading = false;
        });
    });

    /// <summary>
    /// Opens a licence by id and passes on the fixed role; it is shared by the single-result search
    /// and the barcode scan.
    /// </summary>
    private async Task GoToDriversLicencePageAsync(int licenceId)
    {
        var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
        {
            vm.LicenceId = licenceId;
            vm.SpeedwayUserRole = SpeedwayUserRole;
        });
        await NavigationService.PushAsync(page, isAnimated: false);
    }

    /// <summary>
    /// Steward sees only the licence section, ScrutineerOrInspector sees only the vehicle section,
    /// and Admin sees both.
    /// </summary>
    public bool ShowLicenceSection => SpeedwayUserRole is SpeedwayRole.Steward or SpeedwayRole.Admin;

    public bool ShowVehicleSection => SpeedwayUserRole is SpeedwayRole.ScrutineerOrInspector or SpeedwayRole.Admin;

    private async Task GoToVehiclePageAsync(BasicVehicle result)
    {
        // In mid-event mode the chosen vehicle is used to sign the licence in, and no vehicle page
        // is pushed.
        if (MidEventSignInForLicence != null)
        {
            await _midEventSignInService.PerformSignInAsync(MidEventSignInForLicence, result);
            return;
        }

        var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
        {
            vm.AssetId = result.AssetId;
            vm.SpeedwayUserRole = SpeedwayUserRole;
        });
        await NavigationService.PushAsync(page, isAnimated: false);
    }

    public ICommand ScanVehicleCommand => new AsyncRelayCommand(async () =>
    {
        var scanned = await _barcodeScannerService.ScanAsync("Scan vehicle");
        // A null scan result ends the command with nothing changed.
        if (scanned is null) return;
        // The scanned text goes through FindVehicleCommand, so the blank and 5-character checks
        // still apply; Execute does not wait for the search to finish.
        SearchVehicle = scanned;
        FindVehicleCommand.Execute(null);
    });

    public ICommand ScanLicenceCommand => new AsyncRelayCommand(async () =>
    {
        var scanned = await _barcodeScannerService.ScanAsync("Scan licence");
        if (scanned is null) return;
        // The licence barcode is turned into an id and opened directly, with no search or input
        // check.
        var licenceId = scanned.ToInt();
        await GoToDriversLicencePageAsync(licenceId);
    });

    public LicenceResponse MidEventSignInForLicence
    {
        get => _midEventSignInForLicence;
        set
        {
            // Also raises CanSearchRaceNumber, because that value depends on whether a licence is
            // set.
            if (Equals(_midEventSignInForLicence, value)) return;

            _midEventSignInForLicence = value;
            OnPropertyChanged(nameof(CanSearchRaceNumber));
            OnPropertyChanged();
        }
    }
}
