/*
 * Report type and target enums; members without a number continue from the last explicit value.
 */
namespace GarmeRen.Enums;

public enum SuperFormFixtureReportType
{
    Form = 0,
    Player = 1,
    OrgSetForm, ReferencePlayer
}

public enum SuperFormFixtureReportReportFor
{
    OwnTeam = 0,
    OppositionTeam = 1,
    BothTeams = 2,
    Referee = 3,
    AwaySide, HomeSide, Inline, Universal
}
