namespace Sporty.Api.Mimevo.Requests;

public class UpdateVehicleRequest
{
    public string Make { get; set; }
    public string Model { get; set; }
    public string Variant { get; set; }
    public int Year { get; set; }
    public string BodyType { get; set; }
    public string ChassisId { get; set; }
    public string DrivenWheels { get; set; }
    public string EngineCapacity { get; set; }
    public string EngineType { get; set; }
    public string RegistrationNumber { get; set; }
    public string SafetySchedule { get; set; }
    /// <summary>
    /// The nullable flags tell "not answered" (null) apart from an explicit false.
    /// </summary>
    public bool? FiaTechnicalPassport { get; set; }
    public string SafetyEligibilitySchedule { get; set; }
    public bool? VehicleRegisteredWithAnOverseasAsn { get; set; }
    public string ForcedInduction { get; set; }
    /// <summary>
    /// The new image as raw bytes, sent inside the request body.
    /// </summary>
    public byte[] VehicleImage { get; set; }
}

public class UpdateVehicleDamageRequest { }

public class CreateVehicleImpoundRequest { }
