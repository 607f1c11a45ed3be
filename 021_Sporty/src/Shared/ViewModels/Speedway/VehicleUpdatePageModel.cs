using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway.Requests;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway;

/// <summary>
/// Updates a vehicle's VIN tag, or its race number and photo, as chosen from the vehicle menu.
/// </summary>
public class VehicleUpdatePageModel : VehicleBasePageModel
{
    private bool _isUpdateVin;
    private bool _isUpdateRaceNumber;
    private string _newVin;
    private string _newRaceNumber;
    private bool _hasNewPhotos;

    public bool IsUpdateVin
    {
        get => _isUpdateVin;
        set { _isUpdateVin = value; OnPropertyChanged(); OnPropertyChanged(nameof(Title)); }
    }

    public bool IsUpdateRaceNumber
    {
        get => _isUpdateRaceNumber;
        set { _isUpdateRaceNumber = value; OnPropertyChanged(); OnPropertyChanged(nameof(Title)); }
    }

    public string Title => IsUpdateVin ? "Update VIN Tag" : "Update Race Number";

    public string NewVin
    {
        get => _newVin;
        set { _newVin = value; OnPropertyChanged(); }
    }

    public string NewRaceNumber
    {
        get => _newRaceNumber;
        set { _newRaceNumber = value; OnPropertyChanged(); }
    }

    public ObservableCollection<string> Photos { get; } = [];

    public ObservableCollection<string> NewPhotos { get; } = [];

    public bool HasNewPhotos
    {
        get => _hasNewPhotos;
        set { _hasNewPhotos = value; OnPropertyChanged(); }
    }

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        IsLoading = true;
        await ErrorWrapperAsync(async () =>
        {
            await SpeedwayApiClient.UpdateVehicleAsync(Vehicle.AssetId, new UpdateVehicleRequest
            {
                Vin = IsUpdateVin ? NewVin : null,
                RaceNumber = IsUpdateRaceNumber ? NewRaceNumber : null,
                VehicleImage = HasNewPhotos ? NewPhotos.ImagePathsToBytes() : null
            });
            ShowSuccessPopup = true;
        });
        IsLoading = false;
    });
}
