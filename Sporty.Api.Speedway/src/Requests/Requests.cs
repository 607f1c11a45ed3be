/*
 * Request bodies sent to the Speedway API. Photos travel as byte arrays, which the common JSON
 * serialisers write as base64 strings. The form-answer request is itself a list, so it is sent as
 * a JSON array. Nullable fields can be left unset, and UpdateEngineSealRequest is a positional
 * record whose two seals are set through its constructor.
 */
using GarmeRen.General;
using GarmeRen.Speedway;

namespace Sporty.Api.Speedway.Requests;

/// <summary>
/// Each answer carries the question id and its value as text, whatever the question's type.
/// </summary>
public class SubmitFormAnswersRequest : List<SubmitFormAnswersRequest.Answer>
{
    public class Answer
    {
        public int QuestionId { get; set; }
        public string Value { get; set; }
    }
}

/// <summary>
/// ClassIds lets one sign-in cover several classes; AssetId is nullable, so a sign-in can name no
/// vehicle.
/// </summary>
public class SignInRequest
{
    public int LicenceId { get; set; }
    public int[] ClassIds { get; set; }
    public DateTime Date { get; set; }
    public int TrackId { get; set; }
    public int? AssetId { get; set; }
    public PassFail GearCheckState { get; set; }
    public string Comments { get; set; }
    public bool IsTeamsRace { get; set; }
    public bool OneDayLicenceApproved { get; set; }
    public string OneDayLicenceApprovedBy { get; set; }
    public string PermitType { get; set; }
}

/// <summary>
/// Same shape as ClearVehicleIssueRequest except for the owner, which is a licence here and an
/// asset there.
/// </summary>
public class ClearIssueRequest
{
    public int LicenceId { get; set; }
    public int IssueId { get; set; }
    public ICollection<byte[]> Photos { get; set; }
    public string Type { get; set; }
}

public class ClearVehicleIssueRequest
{
    public int AssetId { get; set; }
    public int IssueId { get; set; }
    public ICollection<byte[]> Photos { get; set; }
    public string Type { get; set; }
}

/// <summary>
/// Each of the three results is nullable, so a check can report some results and leave others
/// unset.
/// </summary>
public class AddCheckResultRequest
{
    public int LicenceId { get; set; }
    public int TrackId { get; set; }
    public DateTime CheckTime { get; set; }
    public bool? AlcoholPass { get; set; }
    public bool? DrugPass { get; set; }
    public bool? GearPass { get; set; }
}

public class RaiseProtestRequest
{
    public bool InTimeframe { get; set; }
    public bool NotFact { get; set; }
    public bool CriteriaMet { get; set; }
    public SpeedwayProtestReason Reason { get; set; }
    public string Description { get; set; }
    public int TrackId { get; set; }
    public int ProductId { get; set; }
}

public class ProtestOutcomeRequest
{
    public int ProtestId { get; set; }
    public SpeedwayProtestRefundStatus RefundStatus { get; set; }
    public SpeedwayProtestOutcome Outcome { get; set; }
    public string CompetitorRepName { get; set; }
    public string ClerkOfCourse { get; set; }
}

public class SubmitInjuryRequest
{
    public int LicenceId { get; set; }
    public int TrackId { get; set; }
    public int RacingClass { get; set; }
    public string CompetitorFitnessComments { get; set; }
    public string InjuryDescription { get; set; }
    public string IncidentDescription { get; set; }
    public ICollection<byte[]> Photos { get; set; }
    public bool WasCompetitorConcussed { get; set; }
    public bool DoSuspectConcussion { get; set; }
    public bool WasTransferredToHospital { get; set; }
    public int VehiclesInvolved { get; set; }
    public int WasContactBetweenVehicles { get; set; }
    public bool WasTrackConditionsCF { get; set; }
    public string PatientStatusCode { get; set; }
}

public class SubmitMentorSignOffRequest
{
    public int LicenceId { get; set; }
    public ICollection<byte[]> Photos { get; set; }
}

public class SubmitInfringementRequest
{
    public int LicenceId { get; set; }
    public int TrackId { get; set; }
    public int ClassId { get; set; }
    public string VehicleNumber { get; set; }
    public string RuleNumber { get; set; }
    public bool IsDriverPresent { get; set; }
    public string DriverRepName { get; set; }
    public bool IsDriverRepPresent { get; set; }
    public string Description { get; set; }
    public string Volume { get; set; }
    public bool MatterOfFact { get; set; }
    public bool IssuedOnTrack { get; set; }
}

/// <summary>
/// Pairs with UpdateVehicleDamageRequest, which the client sends with a damageId to add the
/// reinspection details to the record.
/// </summary>
public class CreateVehicleDamageRequest
{
    public DateTime Date { get; set; }
    public int TrackId { get; set; }
    public string DamageText { get; set; }
    public string ConditionsToFix { get; set; }
    public List<byte[]> ConditionsPhotos { get; set; }
    public bool FixItTicketRequired { get; set; }
}

public class UpdateVehicleDamageRequest
{
    public DateTime ReinspectionDate { get; set; }
    public int ReinspectionTrackId { get; set; }
    public string ReinspectionComments { get; set; }
    public List<byte[]> ReinspectionPhotos { get; set; }
    public bool ReinspectionCompliant { get; set; }
}

/// <summary>
/// Positional record: Seal1 and Seal2 come from the constructor and are init-only, and two requests
/// with the same seals compare equal.
/// </summary>
public record UpdateEngineSealRequest(string Seal1, string Seal2);

public class CreateVehicleWeighInRequest
{
    public string Comments { get; set; }
    public bool Compliant { get; set; }
    public int TrackId { get; set; }
    public int Weight { get; set; }
    public List<byte[]> Photos { get; set; }
}

public class CreateVehicleImpoundRequest
{
    public int TrackId { get; set; }
    public string ComponentDetails { get; set; }
    public string DriverName { get; set; }
    public bool HasInspectionBeenBooked { get; set; }
    /// <summary>
    /// The booking date is sent as free text, not as a DateTime.
    /// </summary>
    public string InspectionBookingDate { get; set; }
    public string InspectionBookingLocation { get; set; }
    /// <summary>
    /// The enum is written fully qualified, from GarmeRen.Speedway.Enums.
    /// </summary>
    public GarmeRen.Speedway.Enums.SpeedwayImpoundType ItemImpounded { get; set; }
    public string ParentName { get; set; }
    public bool SecurityTagAttached { get; set; }
    public string SecurityTagNumber { get; set; }
    public string WitnessName { get; set; }
    public bool TermsUnderstood { get; set; }
}

public class UpdateVehicleRequest
{
    public string Vin { get; set; }
    public string RaceNumber { get; set; }
    /// <summary>
    /// The new vehicle image goes as a collection of byte arrays, like the photo fields.
    /// </summary>
    public ICollection<byte[]> VehicleImage { get; set; }
}
