/*
 * Shared vehicle summary, class and protest product models; BasicVehicle is the base of
 * VehicleResponse and VehicleToRace.
 */
using GarmeRen.Abstractions;
using GarmeRen.Extensions;

namespace Sporty.Api.Speedway.Models;

public class BasicVehicle
{
    public int AssetId { get; set; }
    public string Class { get; set; }
    public string RaceNumber { get; set; }
    public string Vin { get; set; }
    public string Make { get; set; }
    public string Model { get; set; }
    public int Year { get; set; }
    public string VehicleImageUrl { get; set; }
    /// <summary>
    /// Computed on each read by passing VehicleImageUrl through AddHttpsToUrl; nothing is stored.
    /// </summary>
    public string ImageUrl => VehicleImageUrl.AddHttpsToUrl();
}

public class LicenceClass
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string VehicleClassName { get; set; }
    public bool EligibleForChampionship { get; set; }
    /// <summary>
    /// E.g. Name "Junior" with EligibleForChampionship true shows "Junior (CE)"; otherwise it shows
    /// the bare name.
    /// </summary>
    public string DisplayName => EligibleForChampionship ? $"{Name} (CE)" : Name;
}

public class ProtestProduct : IProduct
{
    public int Id { get; set; }
    public string Name { get; set; }
    public decimal Price { get; set; }
}
