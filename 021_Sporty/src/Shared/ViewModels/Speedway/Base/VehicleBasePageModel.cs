using Sporty.Api.Speedway.Response;

namespace Sporty.Shared.ViewModels.Speedway.Base;

/// <summary>
/// Shared base for Speedway vehicle screens holding the vehicle being shown.
/// </summary>
public abstract class VehicleBasePageModel : SpeedwayBasePageModel
{
    private VehicleResponse _vehicle = new();

    public VehicleResponse Vehicle
    {
        get => _vehicle;
        set
        {
            if (Equals(_vehicle, value)) return;
            _vehicle = value;
            OnPropertyChanged();
        }
    }
}
