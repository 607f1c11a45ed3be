/*
 * Scoring template kinds; Unknown is 0, later members number on in order, and Default and Fast5
 * alias Unknown and NetballFast5.
 */
namespace GarmeRen.Enums;

public enum ScoringTemplateType
{
    Unknown = 0,
    NetballStandard,
    NetballFast5,
    Netball4V4,
    Netball5V5,
    Netball6V6,
    AustralianNetball9, Base, BaseWithGSGAPosition, BaseWithSinBin, Netball3Team, Netball4Team, Netball5Team, NetballDouble, NewZealandNetball7, NewZealandNetball9, PowerPlay2, PowerPlaySuper2, PowerPlaySuper3, PowerPlayTotSuper2, Soccer4v4, Soccer5v5, Soccer6v6, Soccer7v7, Superleague, Default = Unknown, Fast5 = NetballFast5
}
