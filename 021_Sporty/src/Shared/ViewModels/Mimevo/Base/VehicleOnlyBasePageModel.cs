using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.ViewModels.Mimevo.Base;

/// <summary>
/// Base for vehicle forms that need only the vehicle, not an event.
/// </summary>
public abstract class VehicleOnlyBasePageModel : MimevoBasePageModel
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
