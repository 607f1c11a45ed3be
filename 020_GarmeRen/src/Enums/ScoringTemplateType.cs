namespace GarmeRen.Enums;

/// <summary>
/// Members after Unknown are implicitly 1 to 5, so the order must not change.
/// </summary>
public enum ScoringTemplateType
{
    Unknown = 0,
    NetballStandard,
    NetballFast5,
    Netball4V4,
    Netball5V5,
    Netball6V6
}
