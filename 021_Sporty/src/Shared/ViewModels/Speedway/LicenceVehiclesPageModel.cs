/*
 * Manages the vehicles linked to a licence. It lists them when the page appears, opens a vehicle's
 * detail page, and removes a vehicle after confirmation. It also links a new one found by a VIN
 * search, typed or scanned. Licence must be set before the page appears, since loading, removing
 * and linking all use its Id. Each successful change reloads the whole list from the API instead
 * of editing it locally.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Task = System.Threading.Tasks.Task;

namespace Sporty.Shared.ViewModels.Speedway;

public class LicenceVehiclesPageModel : Base.SpeedwayBasePageModel
{
    private readonly Services.IBarcodeScannerService _barcodeScannerService;

    public LicenceVehiclesPageModel(Services.IBarcodeScannerService barcodeScannerService)
    {
        _barcodeScannerService = barcodeScannerService;
    }

    string? _searchVin;

    public string? SearchVin
    {
        get => _searchVin;
        set
        {
            if (string.Equals(_searchVin, value, StringComparison.Ordinal))
            {
                return;
            }

            _searchVin = value;
            OnPropertyChanged();
        }
    }

    public override async void OnAppearing()
    {
        base.OnAppearing();

        await LoadVehicles();
    }

    /// <summary>
    /// Shared by appearing, removal and linking. It replaces Vehicles with a new collection, so the
    /// binding picks up the whole list through one property notice.
    /// </summary>
    async Task LoadVehicles()
    {
        await ErrorWrapperAsync(async () =>
        {
            var result = await SpeedwayApiClient.GetVehiclesForPersonAsync(Licence.Id);

            Vehicles = new ObservableCollection<BasicVehicle>(result);
        });
    }

    bool _isLinking;

    public bool IsLinking
    {
        get => _isLinking;
        set
        {
            if (_isLinking == value)
            {
                return;
            }

            _isLinking = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Only switches the page into linking mode; ConnectVinCommand turns it off after a successful
    /// link.
    /// </summary>
    public ICommand LinkNewVehicleCommand => new RelayCommand(() => IsLinking = true);

    public ICommand VehicleSelectedCommand => new AsyncRelayCommand<BasicVehicle>(async vehicle =>
    {
        // The setup callback receives the new view model, which gets the tapped vehicle's AssetId
        // and this page's role before the page is pushed.
        ContentPage page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
        {
            (vm as VehiclePageModel).AssetId         = vehicle.AssetId;
            (vm as VehiclePageModel).SpeedwayUserRole = SpeedwayUserRole;
        });

        await NavigationService.PushAsync(page, false, true);
    });

    public ICommand RemoveVehicleCommand => new AsyncRelayCommand<BasicVehicle>(async vehicle =>
    {
        await ErrorWrapperAsync(async () =>
        {
            // Declining returns before IsLoading is set, so no loading state is shown for a
            // cancelled removal.
            if (!await DialogService.ConfirmAsync("Remove Vehicle",
                                                  "Are you sure you want to remove this vehicle?", "OK", "Cancel"))
            {
                return;
            }

            IsLoading = true;

            await SpeedwayApiClient.RemoveVehicleFromPerson(Licence.Id, vehicle.AssetId);

            await LoadVehicles();
        });
    });

    public ICommand ConnectVinCommand => new AsyncRelayCommand(async () =>
    {
        await ErrorWrapperAsync(async () =>
        {
            if (SearchVin.IsNullOrWhiteSpace())
            {
                DialogService.Toast("Please enter a vehicle number", true);
                return;
            }

            // Blocks a second lookup while one is already running, such as a tap during a
            // scan-started search.
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;

            VehicleSearchVinResponse response = await SpeedwayApiClient.VehicleVinSearchAsync(SearchVin);

            // Exactly one match is required. Zero matches gives a toast, two or more ask for the
            // full VIN, and only a single match is linked.
            if (!response.Any())
            {
                DialogService.Toast($"We could not find any matches for '{SearchVin}'", true);
                IsLoading = false;
            }
            else if (response.Count > 1)
            {
                await DialogService.AlertAsync("Multiple Matches",
                                               "You must enter the vehicle VIN in full, please try again. If the issue persists there may be a duplicate VIN.",
                                               "OK");
            }
            else
            {
                BasicVehicle vehicle = response.First();

                await SpeedwayApiClient.AddVehicleToPerson(Licence.Id, vehicle.AssetId);
                await LoadVehicles();

                IsLinking = false;
                IsLoading = false;
            }
        });
    });

    public ICommand ScanVehicleCommand => new AsyncRelayCommand(async () =>
    {
        // A null result ends the command without touching SearchVin or starting a lookup.
        string? val = await _barcodeScannerService.ScanAsync("Scan vehicle");

        if (val is null)
        {
            return;
        }

        SearchVin = val;

        // Execute starts the lookup without awaiting it, so this command finishes before the link
        // completes.
        ConnectVinCommand.Execute(null);
    });

    private ObservableCollection<BasicVehicle> _vehicles = new();

    public ObservableCollection<BasicVehicle> Vehicles
    {
        get => _vehicles;
        set
        {
            if (Equals(_vehicles, value))
            {
                return;
            }

            _vehicles = value;
            OnPropertyChanged();
        }
    }

    LicenceResponse _licence;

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

    /// <summary>
    /// Passed to each VehiclePageModel opened from the list; nothing else here reads it.
    /// </summary>
    SpeedwayRole _speedwayUserRole;

    public SpeedwayRole SpeedwayUserRole
    {
        get => _speedwayUserRole;
        set
        {
            if (_speedwayUserRole == value)
            {
                return;
            }

            _speedwayUserRole = value;
            OnPropertyChanged();
        }
    }
}
