/*
 * Contract for one sports fixture: teams, scores, timing, location, scorer rights and
 * sport-specific lineup support. Settable members hold stored state. Get-only members such as
 * FinalHomeScore, GameStartDay, IsGameOver and TeamSide are supplied by the implementation. Views
 * observe changes through the PropertyChanged event, and game-period settings exist both as a JSON
 * string and as an object.
 */
using System.ComponentModel;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Officials;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public interface IFixture
{
    /// <summary>
    /// Each side has three score members: a plain score, a Local score and a get-only Final score,
    /// so writers must choose which one they set.
    /// </summary>
    int? AwayScore { get; set; }

    int AwayTeamId { get; set; }

    string? AwayTeamLogo { get; set; }

    string? AwayTeamName { get; set; }

    string? AwayTeamOrgId { get; set; }

    string? AwayTeamOrgName { get; set; }

    string? AwayTeamOrgNameShort { get; set; }

    bool CanScoreAwayTeam { get; set; }

    bool CanScoreHomeTeam { get; set; }

    int? FinalAwayScore { get; }

    int? FinalHomeScore { get; }

    DateTime? GameCompleted { get; set; }

    string? GameCompletedComment { get; set; }

    DateTime? GameScoreSubmittedToApi { get; set; }

    DateTime GameStart { get; set; }

    DateTime? ModifiedTime { get; set; }

    string GameStartDay { get; }

    string GameStartDayTime { get; }

    string GameStartTimeOnly { get; }

    string? Grade { get; set; }

    bool HasLocationGps { get; }

    int? HomeScore { get; set; }

    int HomeTeamId { get; set; }

    string? HomeTeamLogo { get; set; }

    string? HomeTeamName { get; set; }

    string HomeTeamOrgNameAndTeamName { get; }
    string AwayTeamOrgNameAndTeamName { get; }

    string? HomeTeamOrgId { get; set; }

    string? HomeTeamOrgName { get; set; }

    string? HomeTeamOrgNameShort { get; set; }

    int Id { get; set; }

    bool IsAwayTeamAdmin { get; set; }

    bool IsGameOver { get; }

    bool IsGameOverLocally { get; }

    bool IsHomeTeamAdmin { get; set; }

    bool IsTeamAdmin { get; }

    bool IsTeamScorer { get; }

    bool IsTeamSheetCompleted { get; set; }

    int? LocalAwayScore { get; set; }

    int? LocalHomeScore { get; set; }

    string? Location { get; set; }

    double LocationLat { get; set; }

    double LocationLng { get; set; }

    string Season { get; set; }

    string SeasonSportGrade { get; }

    string Sport { get; set; }

    DateTime? TeamSheetSentToApi { get; set; }

    string? TeamSheetSubmittedBy { get; set; }

    SkedFixtureResultStatus ResultStatus { get; set; }

    /// <summary>
    /// TeamSide and TeamSideHomePreferred pair with the homePreferred flag of GetMySideTeamId,
    /// which defaults to false.
    /// </summary>
    TeamSide TeamSide { get; }

    TeamSide TeamSideHomePreferred { get; }

    DateTime? TimerPausedOn { get; set; }

    DateTime? TimerStartedOn { get; set; }
    ScorerPermissions ScorerPermissions { get; set; }
    int CurrentPeriod { get; set; }
    SkedFixtureStatus Status { get; set; }

    SportType SportType { get; }
    /// <summary>
    /// Only this JSON string is settable; the settings object below is get-only, and
    /// GamePeriodSettingsToJsonBacking is the member tied to this string.
    /// </summary>
    string GamePeriodSettingsJson { get; set; }

    GamePeriodSettings GamePeriodSettings { get; }

    string? GameScoreSubmittedByUserName { get; set; }
    bool HasPeriod { get; }
    bool DoesSupportStartingPlayers { get; }
    bool DoesSupportFrontRowPlayers { get; }
    bool DoesSupportGoalkeeperPlayers { get; }
    bool TeamSheetRequiredForScoring { get; set; }

    /// <summary>
    /// Takes a params array, so callers can test one or several sport types in a single call.
    /// </summary>
    bool IsSport(params SportType[] sports);
    int GetMySideTeamId(bool homePreferred = false);
    int GetTeamIdForSide(TeamSide side);
    TeamSide GetSideForTeamId(int teamId);
    string GetShortOrgName(int teamId);
    string GetHomeTeamShortOrgName();
    string GetAwayTeamShortOrgName();
    /// <summary>
    /// Lets views observe property changes on a fixture.
    /// </summary>
    new event PropertyChangedEventHandler? PropertyChanged;
    void GamePeriodSettingsToJsonBacking();
}
