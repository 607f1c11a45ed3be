using Sporty.Api.Mimevo.Response;

namespace Sporty.Api.Mimevo.Requests;

public class SignInRequest
{
    public int LicenceId { get; set; }
    public int EventId { get; set; }
    public string TransponderNumber { get; set; }
    /// <summary>
    /// The enum lives in the Response namespace, so this request depends on it.
    /// </summary>
    public MotorsportSigninLicenceType LicenceType { get; set; }
    public bool ObservationRequest { get; set; }
    public bool SafetyAuditRequired { get; set; }
    public string LogbookNumber { get; set; }
    /// <summary>
    /// Null means no upgrade was asked for.
    /// </summary>
    public int? UpgradeType { get; set; }
}
