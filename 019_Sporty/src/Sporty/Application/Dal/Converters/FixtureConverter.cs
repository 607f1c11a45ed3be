/*
 * Maps a fixture from the officials API (FixtureResponse) onto the Fixture persistence model,
 * either by building a new Fixture or by overwriting the mapped fields of an existing one. Both
 * paths copy the same set of fields with two transformations: team logo URLs go through
 * FixLogoUrl, and GamePeriodSettings is stored as a JSON string via ToJson. A field added to one
 * method has to be added to the other as well, or newly created and updated fixtures will hold
 * different data.
 */
using Sporty.Api.Officials.ApiModels;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;

namespace Sporty.Application.Dal.Converters;

public static class FixtureConverter
{
    /// <summary>
    /// Builds a fresh Fixture that depends only on fixtureResponse. Each value is copied as is,
    /// except the two logos, which are normalised by FixLogoUrl, and GamePeriodSettings, which is
    /// serialised into GamePeriodSettingsJson.
    /// </summary>
    public static Fixture ToPersistencyModel(FixtureResponse fixtureResponse)
    {
        return new Fixture()
        {
            CustomScoreDisplay = fixtureResponse.CustomScoreDisplay,
            HomeTeamName = fixtureResponse.HomeTeamName,
            HomeTeamLogo = FixLogoUrl(fixtureResponse.HomeTeamLogo),
            AwayTeamName = fixtureResponse.AwayTeamName,
            AwayTeamLogo = FixLogoUrl(fixtureResponse.AwayTeamLogo),
            Id = fixtureResponse.Id,
            Location = fixtureResponse.Location,
            Season = fixtureResponse.Season,
            GameStart = fixtureResponse.GameStart,
            ModifiedTime = fixtureResponse.ModifiedTime,
            Sport = fixtureResponse.Sport,
            Grade = fixtureResponse.Grade,
            AwayTeamOrgNameShort = fixtureResponse.AwayTeamOrgNameShort,
            HomeTeamOrgNameShort = fixtureResponse.HomeTeamOrgNameShort,
            HomeTeamOrgName = fixtureResponse.HomeTeamOrgName,
            AwayTeamOrgName = fixtureResponse.AwayTeamOrgName,
            IsHomeTeamAdmin = fixtureResponse.IsHomeTeamAdmin,
            IsAwayTeamAdmin = fixtureResponse.IsAwayTeamAdmin,
            AwayTeamOrgId = fixtureResponse.AwayTeamOrgId,
            HomeTeamOrgId = fixtureResponse.HomeTeamOrgId,
            HomeTeamId = fixtureResponse.HomeTeamId,
            AwayTeamId = fixtureResponse.AwayTeamId,
            CanScoreAwayTeam = fixtureResponse.CanScoreAwayTeam,
            CanScoreHomeTeam = fixtureResponse.CanScoreHomeTeam,
            ScorerPermissions = fixtureResponse.ScorerPermissions,
            AwayScore = fixtureResponse.AwayScore,
            HomeScore = fixtureResponse.HomeScore,
            LocationLat = fixtureResponse.LocationLat,
            LocationLng = fixtureResponse.LocationLng,
            Status = fixtureResponse.Status,
            ResultStatus = fixtureResponse.ResultStatus,
            TeamSheetRequiredForScoring = fixtureResponse.TeamSheetRequiredForScoring,
            GamePeriodSettingsJson = fixtureResponse.GamePeriodSettings.ToJson(),
            GameDayPlayerFormUrl = fixtureResponse.GameDayPlayerFormUrl,
            PreventNonContractedPlayersInMatchDay = fixtureResponse.PreventNonContractedPlayersInMatchDay,
            LimitTotalPlayersInMatchDay = fixtureResponse.LimitTotalPlayersInMatchDay,
            LimitTotalOfficialsInMatchDay = fixtureResponse.LimitTotalOfficialsInMatchDay,
            LimitForeignersInMatchDay = fixtureResponse.LimitForeignersInMatchDay,
            LimitYouthPlayersAge = fixtureResponse.LimitYouthPlayersAge,
            LimitMinYouthPlayer = fixtureResponse.LimitMinYouthPlayer,
            LimitMaxYouthPlayer = fixtureResponse.LimitMaxYouthPlayer,
            ScoringTemplateName = fixtureResponse.ScoringTemplateName,
            PromptToRemoveNonParticipants = fixtureResponse.PromptToRemoveNonParticipants,
            IsSetScoring = fixtureResponse.IsSetScoring,
        };
    }

    /// <summary>
    /// Normalises a team logo URL before it is stored. Null, empty and whitespace-only input comes
    /// back as null rather than being passed on, so a missing logo is always stored as null and
    /// never as blank text.
    /// </summary>
    private static string? FixLogoUrl(string? logoUrl)
    {
        if (logoUrl.IsNullOrWhiteSpace())
        {
            return null;
        }

        // Any other input goes through AddHttpsToUrl first, and the dot check below runs on that
        // result.
        var localLogoUrl = logoUrl.AddHttpsToUrl();
        // A URL whose last character is a dot has nothing after the dot, so jpg is appended; for
        // example, a value ending in "club." ends in "club.jpg". A URL ending in any other
        // character is returned unchanged.
        if (localLogoUrl.EndsWith("."))
        {
            localLogoUrl += "jpg";
        }
        return localLogoUrl;
    } 

    /// <summary>
    /// Overwrites an existing Fixture in place with the response's values, field for field the same
    /// as ToPersistencyModel. It returns nothing, so the changes exist only in the object passed
    /// in. Properties of Fixture that are not assigned here keep their old values.
    /// </summary>
    public static void UpdatePersistencyModel(Fixture localFixture,FixtureResponse fixtureResponse)
    {
        localFixture.CustomScoreDisplay = fixtureResponse.CustomScoreDisplay;
        localFixture.HomeTeamName = fixtureResponse.HomeTeamName;
        localFixture.HomeTeamLogo = FixLogoUrl(fixtureResponse.HomeTeamLogo);
        localFixture.AwayTeamName = fixtureResponse.AwayTeamName;
        localFixture.AwayTeamLogo = FixLogoUrl(fixtureResponse.AwayTeamLogo);
        // Id is overwritten too, so after the call localFixture carries the response's Id even if
        // it held a different one before.
        localFixture.Id = fixtureResponse.Id;
        localFixture.Location = fixtureResponse.Location;
        localFixture.Season = fixtureResponse.Season;
        localFixture.GameStart = fixtureResponse.GameStart;
        localFixture.ModifiedTime = fixtureResponse.ModifiedTime;
        localFixture.Sport = fixtureResponse.Sport;
        localFixture.Grade = fixtureResponse.Grade;
        localFixture.AwayTeamOrgNameShort = fixtureResponse.AwayTeamOrgNameShort;
        localFixture.HomeTeamOrgNameShort = fixtureResponse.HomeTeamOrgNameShort;
        localFixture.HomeTeamOrgName = fixtureResponse.HomeTeamOrgName;
        localFixture.AwayTeamOrgName = fixtureResponse.AwayTeamOrgName;
        localFixture.IsHomeTeamAdmin = fixtureResponse.IsHomeTeamAdmin;
        localFixture.IsAwayTeamAdmin = fixtureResponse.IsAwayTeamAdmin;
        localFixture.AwayTeamOrgId = fixtureResponse.AwayTeamOrgId;
        localFixture.HomeTeamOrgId = fixtureResponse.HomeTeamOrgId;
        localFixture.HomeTeamId = fixtureResponse.HomeTeamId;
        localFixture.AwayTeamId = fixtureResponse.AwayTeamId;
        localFixture.CanScoreAwayTeam = fixtureResponse.CanScoreAwayTeam;
        localFixture.CanScoreHomeTeam = fixtureResponse.CanScoreHomeTeam;
        localFixture.ScorerPermissions = fixtureResponse.ScorerPermissions;
        localFixture.AwayScore = fixtureResponse.AwayScore;
        localFixture.HomeScore = fixtureResponse.HomeScore;
        localFixture.LocationLat = fixtureResponse.LocationLat;
        localFixture.LocationLng = fixtureResponse.LocationLng;
        localFixture.Status = fixtureResponse.Status;
        localFixture.ResultStatus = fixtureResponse.ResultStatus;
        localFixture.TeamSheetRequiredForScoring = fixtureResponse.TeamSheetRequiredForScoring;
        // The settings object is re-serialised on every update, which replaces the stored JSON as
        // a whole rather than merging it.
        localFixture.GamePeriodSettingsJson = fixtureResponse.GamePeriodSettings.ToJson();
        localFixture.GameDayPlayerFormUrl = fixtureResponse.GameDayPlayerFormUrl;
        localFixture.PreventNonContractedPlayersInMatchDay = fixtureResponse.PreventNonContractedPlayersInMatchDay;
        localFixture.LimitTotalPlayersInMatchDay = fixtureResponse.LimitTotalPlayersInMatchDay;
        localFixture.LimitTotalOfficialsInMatchDay = fixtureResponse.LimitTotalOfficialsInMatchDay;
        localFixture.LimitForeignersInMatchDay = fixtureResponse.LimitForeignersInMatchDay;
        localFixture.LimitYouthPlayersAge = fixtureResponse.LimitYouthPlayersAge;
        localFixture.LimitMinYouthPlayer = fixtureResponse.LimitMinYouthPlayer;
        localFixture.LimitMaxYouthPlayer = fixtureResponse.LimitMaxYouthPlayer;
        localFixture.ScoringTemplateName = fixtureResponse.ScoringTemplateName;
        localFixture.PromptToRemoveNonParticipants = fixtureResponse.PromptToRemoveNonParticipants;
        localFixture.IsSetScoring = fixtureResponse.IsSetScoring;
    }
}
