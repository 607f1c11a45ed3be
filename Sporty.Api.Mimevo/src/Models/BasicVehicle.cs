using GarmeRen.Extensions;

namespace Sporty.Api.Mimevo.Models;

public class BasicVehicle
{
    public int AssetId { get; set; }
    public string Make { get; set; }
    /// <summary>
    /// Derived on every read from VehicleImage; nothing is stored for it.
    /// </summary>
    public string Model { get; set; }
    public string ChassisId { get; set; }
    public string VehicleImage { get; set; }
    public string ImageUrl => VehicleImage.AddHttpsToUrl();
}
