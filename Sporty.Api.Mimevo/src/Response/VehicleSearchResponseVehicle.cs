/*
 * Holds one vehicle entry from a search result as plain auto-properties, with no change
 * notification or equality checks, so values can be set freely. Its fields largely match
 * VehicleResponse, which lacks ForcedInduction here and adds owner, issue and sign-in state.
 */
using GarmeRen.Extensions;

namespace Sporty.Api.Mimevo.Response;

public class VehicleSearchResponseVehicle
{
    public int AssetId { get; set; }
    public string VehicleImage { get; set; }
    public string SafetySchedule { get; set; }
    public string SafetyEligibilitySchedule { get; set; }
    public string Make { get; set; }
    public string Model { get; set; }
    public int Year { get; set; }
    public string Variant { get; set; }
    public string ChassisId { get; set; }
    public string RegistrationNumber { get; set; }
    public string EngineCapacity { get; set; }
    public string EngineType { get; set; }
    public string BodyType { get; set; }
    public string DrivenWheels { get; set; }
    public bool? VehicleRegisteredWithAnOverseasAsn { get; set; }
    public bool? FiaTechnicalPassport { get; set; }
    public string SafetyStructureNumber { get; set; }
    public string CertificateOfDescriptionNumber { get; set; }
    public bool? TechnicalPassport { get; set; }
    public string ForcedInduction { get; set; }
    public int? LogbookNumber { get; set; }
    /// <summary>
    /// Unlike VehicleResponse, nothing announces a change here. The value is recomputed from
    /// VehicleImage on every read.
    /// </summary>
    public string ImageUrl => VehicleImage.AddHttpsToUrl();
}
