/*
 * Defines a fixed set of form kinds as SmartEnum instances, each with a name, a numeric value and
 * URL templates for fetching a form and creating a response. Some members also have a template for
 * updating an existing response. The templates hold brace placeholders such as {eventId},
 * {licenceId}, {vehicleId} and {orgFormResponseId}, and nothing in this type substitutes them.
 * Lookup of a member by name or value comes from the SmartEnum base class.
 */
using Ardalis.SmartEnum;

namespace GarmeRen.Enums;

public class FormGroup : SmartEnum<FormGroup>
{
    /// <summary>
    /// Values run from 1 to 18 but skip 9, so a lookup by value 9 matches no member.
    /// </summary>
    public static readonly FormGroup MimevoLicenceInjury = new(nameof(MimevoLicenceInjury), 1)
    {
        FormGetUrl = "Motorsport/license/forms/Injury/{eventId}",
        FormCreateUrl = "Motorsport/issue/{eventId}/{licenceId}/injury"
    };

    public static readonly FormGroup MimevoLicenceInfringement = new(nameof(MimevoLicenceInfringement), 2)
    {
        FormGetUrl = "Motorsport/license/forms/infringement/{eventId}",
        FormCreateUrl = "Motorsport/issue/{eventId}/{licenceId}/infringement"
    };

    public static readonly FormGroup MimevoLicenceCheck = new(nameof(MimevoLicenceCheck), 3)
    {
        FormGetUrl = "Motorsport/license/forms/check/{eventId}",
        FormCreateUrl = "Motorsport/randomCheck/{eventId}/{licenceId}"
    };

    public static readonly FormGroup MimevoObservation = new(nameof(MimevoObservation), 4)
    {
        FormGetUrl = "Motorsport/license/forms/Observation/{eventId}",
        FormCreateUrl = "Motorsport/observation/{eventId}/{licenceId}"
    };

    /// <summary>
    /// Protest responses are created per event and licence, and are later updated through the
    /// orgFormResponseId template.
    /// </summary>
    public static readonly FormGroup MimevoProtest = new(nameof(MimevoProtest), 5)
    {
        FormGetUrl = "Motorsport/license/forms/Protest/{eventId}",
        FormCreateUrl = "Motorsport/protest/{eventId}/{licenceId}",
        FormUpdateUrl = "Motorsport/protest/{orgFormResponseId}/result"
    };

    public static readonly FormGroup MimevoLicenceInquiry = new(nameof(MimevoLicenceInquiry), 6)
    {
        FormGetUrl = "Motorsport/license/forms/Inquiry/{eventId}",
        FormCreateUrl = "Motorsport/inquiry/{eventId}/{licenceId}",
        FormUpdateUrl = "Motorsport/inquiry/{orgFormResponseId}/result"
    };

    /// <summary>
    /// The authority card fetch URL takes no event, so the same form applies at any event; the
    /// create URL needs only vehicleId.
    /// </summary>
    public static readonly FormGroup MimevoAuthorityCard = new(nameof(MimevoAuthorityCard), 7)
    {
        FormGetUrl = "Motorsport/vehicle/forms/AuthorityCard",
        FormCreateUrl = "Motorsport/vehicle/forms/{vehicleId}/AuthorityCard"
    };

    public static readonly FormGroup MimevoVehicleSafetyStructure = new(nameof(MimevoVehicleSafetyStructure), 8)
    {
        FormGetUrl = "Motorsport/vehicle/forms/SafetyStructure", FormCreateUrl = "Motorsport/vehicle/forms/{vehicleId}/SafetyStructure"
    };

    public static readonly FormGroup MimevoVehicleSafetyAudit = new(nameof(MimevoVehicleSafetyAudit), 10)
    {
        FormGetUrl = "Motorsport/vehicle/forms/SafetyAudit/{eventId}",
        FormCreateUrl = "Motorsport/vehicle/forms/{eventId}/{vehicleId}/SafetyAudit"
    };

    public static readonly FormGroup MimevoTechnicalInspection = new(nameof(MimevoTechnicalInspection), 11)
    {
        FormGetUrl = "Motorsport/vehicle/forms/TechnicalInspection/{eventId}",
        FormCreateUrl = "Motorsport/vehicle/forms/{eventId}/{vehicleId}/TechnicalInspection"
    };

    public static readonly FormGroup MimevoVehicleIssue = new(nameof(MimevoVehicleIssue), 12)
    {
        FormGetUrl = "Motorsport/vehicle/forms/Issue/{eventId}",
        FormCreateUrl = "Motorsport/vehicle/forms/{eventId}/{vehicleId}/Issue",
        FormUpdateUrl = "Motorsport/vehicle/Issue/{orgFormResponseId}/result"
    };

    public static readonly FormGroup MimevoPostSessionInspection = new(nameof(MimevoPostSessionInspection), 13)
    {
        FormGetUrl = "Motorsport/vehicle/forms/PostSessionInspection/{eventId}",
        FormCreateUrl = "Motorsport/vehicle/forms/{eventId}/{vehicleId}/PostSessionInspection"
    };

    /// <summary>
    /// This member sets no URLs, so all three of its URL properties stay null.
    /// </summary>
    public static readonly FormGroup MimevoLicenceSafetyCheck = new(nameof(MimevoLicenceSafetyCheck), 14);

    public static readonly FormGroup MimevoCertificateDescriptionAudit = new(nameof(MimevoCertificateDescriptionAudit), 15)
    {
        FormGetUrl = "Motorsport/vehicle/forms/cod", FormCreateUrl = "Motorsport/vehicle/forms/{vehicleId}/cod"
    };

    /// <summary>
    /// This entry uses capitalised placeholders, {VehicleId} and {SealId}, so a case-sensitive
    /// substitution has to use those exact names.
    /// </summary>
    public static readonly FormGroup MimevoVehicleSeal = new(nameof(MimevoVehicleSeal), 16)
    {
        FormGetUrl = "Motorsport/vehicle/forms/vehicleSeal", FormCreateUrl = "Motorsport/vehicle/forms/{VehicleId}/vehicleSeal",
        FormUpdateUrl = "Motorsport/vehicle/forms/{VehicleId}/vehicleseal/{SealId}"
    };

    /// <summary>
    /// The fetch URL needs both vehicleId and formResponseId, while the create URL needs only
    /// eventId.
    /// </summary>
    public static readonly FormGroup MimevoDriverCvi = new(nameof(MimevoDriverCvi), 17)
    {
        FormGetUrl = "Motorsport/vehicles/logbook/cvi/{vehicleId}/{formResponseId}",
        FormCreateUrl = "Motorsport/vehicle/forms/{eventId}/cvi"
    };

    public static readonly FormGroup MimevoEventRegistration = new FormGroup(nameof(MimevoEventRegistration), 18)
    {
        FormCreateUrl = "Motorsport/EventRegistration/{eventId}",
        FormGetUrl = "Motorsport/eventregistration/{eventId}"
    };

    /// <summary>
    /// Only MimevoProtest, MimevoLicenceInquiry, MimevoVehicleIssue and MimevoVehicleSeal set this
    /// property; every other member leaves it null. All three URL properties have public setters on
    /// shared static instances, so changing one at runtime affects every user of that member.
    /// </summary>
    public string FormUpdateUrl { get; set; }
    public string FormCreateUrl { get; set; }
    public string FormGetUrl { get; set; }

    public FormGroup(string name, int value) : base(name, value)
    {
    }
}
