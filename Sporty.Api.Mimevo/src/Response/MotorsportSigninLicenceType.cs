using System.ComponentModel;
using GarmeRen.JsonConverters;

namespace Sporty.Api.Mimevo.Response;

using Newtonsoft.Json;

/// <summary>
/// Used to deserialize a <c>MeResponse.MyLicenceDetail.LicenceType</c> object.
/// </summary>
[JsonConverter(typeof(DefaultUnknownEnumConverter), 0)]
public enum MotorsportLicenceTypeEnum
{
    /// <summary>
    /// Default literal used when converting unknown JSON values to this enum type
    /// </summary>
    Driver = 0,

    /// <summary>
    /// Explicit values keep the JSON numbers fixed even if members are reordered.
    /// </summary>
    Official = 1,

    Entrant = 2,

    Competition = 3,

    Sporting = 4,
}

/// <summary>
/// Has no unknown-value converter, and its members take implicit values 0, 1 and 2 in declaration
/// order.
/// </summary>
public enum MotorsportSigninLicenceType
{
    [Description("Competitor")]
    Competitor,

    [Description("Official")]
    Official,

    [Description("Entrant")]
    Entrant,

    Competition,
    Sporting,
    None,
}
