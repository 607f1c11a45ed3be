/*
 * Carries the full details of one fixture: both teams' ids, names, organisations, logos and
 * scores, who may score or administer, scoring template and rules, match-day squad limits,
 * location and status. It is a plain set of settable properties with no logic.
 */
using GarmeRen.Models;
using GarmeRen.Officials;

namespace Sporty.Api.Officials.ApiModels;

/// <summary>
/// A fixture as the officials API sends it; FixtureConverter copies it into the stored Fixture.
/// </summary>
public class FixtureResponse : BasicFixtureResponse
{
    /// <summary>
    /// Scores are nullable, so a fixture with no score yet holds null rather than 0.
    /// </summary>
    public int? AwayScore { get; set; }
    public int AwayTeamId { get; set; }
    public string? AwayTeamLogo { get; set; }
    public string AwayTeamName { get; set; }
    public string AwayTeamOrgId { get; set; }
    public string AwayTeamOrgName { get; set; }
    public string? AwayTeamOrgNameShort { get; set; }
    /// <summary>
    /// These flags are per side, so the home and away permissions are set independently.
    /// </summary>
    public bool CanScoreAwayTeam { get; set; }
    public bool CanScoreHomeTeam { get; set; }
    public string? CustomScoreDisplay { get; set; }
    public string? GameDayPlayerFormUrl { get; set; }
    /// <summary>
    /// Null when no period settings are given.
    /// </summary>
    public GamePeriodSettings? GamePeriodSettings { get; set; }
    public string? Grade { get; set; }
    public int? HomeScore { get; set; }
    public int HomeTeamId { get; set; }
    public string? HomeTeamLogo { get; set; }
    public string HomeTeamName { get; set; }
    public string HomeTeamOrgId { get; set; }
    public string HomeTeamOrgName { get; set; }
    public string? HomeTeamOrgNameShort { get; set; }
    public bool IsAwayTeamAdmin { get; set; }
    public bool IsHomeTeamAdmin { get; set; }
    public bool IsSetScoring { get; set; }
    /// <summary>
    /// All the match-day limits are nullable, so an absent limit stays null instead of reading as
    /// 0.
    /// </summary>
    public int? LimitForeignersInMatchDay { get; set; }
    public int? LimitMaxYouthPlayer { get; set; }
    public int? LimitMinYouthPlayer { get; set; }
    public int? LimitTotalOfficialsInMatchDay { get; set; }
    public int? LimitTotalPlayersInMatchDay { get; set; }
    public int? LimitYouthPlayersAge { get; set; }
    public string? Location { get; set; }
    /// <summary>
    /// The coordinates are plain doubles, so when they are not set they stay at 0 rather than null.
    /// </summary>
    public double LocationLat { get; set; }
    public double LocationLng { get; set; }
    public bool PreventNonContractedPlayersInMatchDay { get; set; }
    public bool PromptToRemoveNonParticipants { get; set; }
    /// <summary>
    /// The result status and the fixture status are separate enums and are set independently.
    /// </summary>
    public SkedFixtureResultStatus ResultStatus { get; set; }
    public ScorerPermissions ScorerPermissions { get; set; }
    public string? ScoringTemplateName { get; set; }
    public string? Season { get; set; }
    public string? Sport { get; set; }
    public SkedFixtureStatus Status { get; set; }
    public bool TeamSheetRequiredForScoring { get; set; }
}
