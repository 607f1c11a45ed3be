/*
 * Classifies a fixture by sport, maps soccer fixtures to a scoring template, reads and saves team
 * sheet submissions through the generic store, and checks netball position codes and a team's
 * admin or scorer rights. Each Is-sport test returns false for a null fixture. Some tests compare
 * the Sport text through EqualsAny and others compare the SportType enum, so both fields must be
 * set consistently for the answers to agree.
 */
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Extensions;

public static class FixtureExtensions
{
    public static bool IsRugby(this Fixture fixture)
    {
        if (fixture == null) return false;
        return fixture.Sport.EqualsAny("Rugby");
    }
    
    public static bool IsFootballOrFutsal(this Fixture fixture)
    {
        if (fixture == null)
        {
            return false;
        }

        return fixture.Sport.EqualsAny("Football") || fixture.Sport.EqualsAny("Futsal");
    }

    public static ScoringTemplateType ScoringTemplateType(this Fixture fixture)
    {
        // The null-conditional makes a null fixture skip the switch and return Default.
        if (fixture?.SportType == SportType.Soccer)
        {
            switch (fixture.ScoringTemplateName)
            {
                case "Fast5":
                    return GarmeRen.Enums.ScoringTemplateType.Fast5;

                case "4v4":
                    return GarmeRen.Enums.ScoringTemplateType.Soccer4v4;

                case "5v5":
                    return GarmeRen.Enums.ScoringTemplateType.Soccer5v5;

                case "6v6":
                    return GarmeRen.Enums.ScoringTemplateType.Soccer6v6;

                // Any other template name, null included, falls back to 7v7.
                default:
                    return GarmeRen.Enums.ScoringTemplateType.Soccer7v7;
            }
        }

        // All other sports have one template only
        return GarmeRen.Enums.ScoringTemplateType.Default;
    }

    public static TeamSheetSubmission GetTeamSheetSubmission(this Fixture fixture, int teamId)
    {
        // The fixture must not be null here. The lookup is keyed by both the fixture id and the
        // team id, so each team gets its own submission.
        return GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>.Current.ForFixture(fixture.Id, teamId);
    }

    public static void Save(this TeamSheetSubmission record)
    {
        // Writes through the same GenericStore accessor that GetTeamSheetSubmission reads from.
        GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>.Current.Update(record);
    }

    public static bool IsSoftball(this Fixture fixture)
    {
        if (fixture == null)
            return false;

        // Mixed softball counts as softball.
        return fixture.SportType == SportType.Softball || fixture.SportType == SportType.MixedSoftball;
    }

    public static bool IsRugbyLeague(this Fixture fixture)
    {
        if (fixture == null)
            return false;

        // Three enum values count as rugby league, and two of them are the nines variants.
        return fixture.SportType == SportType.RugbyLeague
               || fixture.SportType == SportType.RugbyLeague9S
               || fixture.SportType == SportType.League9s;
    }

    public static bool IsNetball(this Fixture fixture)
    {
        if (fixture == null)
            return false;

        return fixture.Sport.EqualsAny("Netball");
    }
    
    public static bool IsHockey(this Fixture fixture)
    {
        if (fixture == null)
            return false;

        return fixture.Sport.EqualsAny("Hockey");
    }
    
    public static bool IsNetballShootingPosition(this string position)
    {
        if (position.IsNullOrWhiteSpace())
            return false;

        // Upper-casing the input lets lower- or mixed-case codes such as "ga" or "Gs" match.
        var positions = new[] { "GA", "GS" };
        return positions.Contains(position.ToUpper());
    }
    
    public static bool IsCompletedPosition(this string position)
    {
        // Blank input is treated as not completed. Any other text counts as completed unless it is
        // NA or N/A in any case.
        if (position.IsNullOrWhiteSpace())
            return false;

        var negativePositions = new[] { "NA", "N/A" };
        return !negativePositions.Contains(position.ToUpper());
    }

    public static bool IsAdminOrScorerForTeam(this Fixture fixture, int teamId)
    {
        if (fixture == null)
            return false;

        // Works out which side the team is on. A team on neither side gives false. Each side
        // passes if its admin flag is set or if the scorer permission names that side.
        return fixture.GetSideForTeamId(teamId) switch
        {
            TeamSide.HomeTeam => fixture.IsHomeTeamAdmin || fixture.ScorerPermissions == ScorerPermissions.Home,
            TeamSide.AwayTeam => fixture.IsAwayTeamAdmin || fixture.ScorerPermissions == ScorerPermissions.Away,
            _ => false
        };
    }
}
