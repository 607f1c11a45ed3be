using Sporty.Api.Officials.Response;
namespace Sporty.Api.Mimevo.Response;

/// <summary>
/// Everything needed to work an event offline: licences, the contents of each form type, vehicles
/// and breaches. Each property name is the JSON key it binds to, so renaming one stops that field
/// being filled.
/// </summary>
public class MimevoOfflineEventResponse
{
    public LicenceResponse[] Licences { get; set; }
    /// <summary>
    ///   Driver - Injury Form
    /// </summary>
    public FormResponse DriverInjuryFormContents { get; set; }

    /// <summary>
    ///   Driver - Infringement Form
    /// </summary>
    public FormResponse DriverInfringementFormContents { get; set; }

    /// <summary>
    ///   Driver - Check Form
    /// </summary>
    public FormResponse DriverCheckFormContents { get; set; }

    /// <summary>
    ///   Driver - Observation – Non-Provisional Licences and/or Super Licence Only – Assessment Form
    /// </summary>
    public FormResponse DriverObservationFormContents { get; set; }

    /// <summary>
    ///   Driver - Protest Form
    /// </summary>
    public FormResponse DriverProtestFormContents { get; set; }

    /// <summary>
    ///   Driver - Inquiry / Appeal Form
    /// </summary>
    public FormResponse DriverInquiryFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Safety Audit Form
    /// </summary>
    public FormResponse VehicleSafetyAuditFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Technical Inspection Form
    /// </summary>
    public FormResponse VehicleTechnicalInspectionFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Vehicle Issue Form
    /// </summary>
    public FormResponse VehicleIssueFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Post Session Inspection
    /// </summary>
    public FormResponse VehiclePostSessionInspectionFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Authority Form
    /// </summary>
    public FormResponse VehicleAuthorityFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Safety Check Form
    /// </summary>
    public FormResponse VehicleSafetyCheckFormContents { get; set; }

    /// <summary>
    ///   Driver - Registration Form
    /// </summary>
    public FormResponse DriverRegistrationFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Conformity Of Design (COD) Form Form
    /// </summary>
    public FormResponse VehicleCodFormFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Safety Structure Form
    /// </summary>
    public FormResponse VehicleSafetyStructureFormContents { get; set; }

    /// <summary>
    ///   Vehicle - Seals Form
    /// </summary>
    public FormResponse VehicleSealsFormContents { get; set; }

    /// <summary>
    /// Like the other members here, these are null when the payload leaves them out.
    /// </summary>
    public VehicleResponse[] Vehicles { get; set; }
    public BreachItem[] Breaches { get; set; }
}
