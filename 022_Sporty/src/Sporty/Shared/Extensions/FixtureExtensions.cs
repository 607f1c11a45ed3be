/*
 * Classifies a fixture's sport by matching its Sport text against one name per check; a null
 * fixture gives false. It also classifies position codes. Team sheet submissions are fetched and
 * saved through the shared GenericStore instance for TeamSheetSubmissionStore.
 */
using System.Linq;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Extensions
{
    public static class FixtureExtensions
    {
        public static bool IsRugby(this Fixture fixture)
        {
            if (fixture == null) return false;

            return fixture.Sport.EqualsAny("Rugby");
        }

        public static TeamSheetSubmission GetTeamSheetSubmission(this Fixture fixture,int teamId)
        {
           // Unlike the sport checks, this has no null guard: fixture.Id is read directly. The
           // lookup is per fixture and team.
           return GenericStore<TeamSheetSubmissionStore,TeamSheetSubmission>.Current.ForFixture(fixture.Id,teamId);
        }

        public static void Save(this TeamSheetSubmission record)
        {
            GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>.Current.Update(record);
        }

        public static bool IsSoftball(this Fixture fixture)
        {
            if (fixture == null) return false;

            return fixture.Sport.EqualsAny("Softball");
        }

        public static bool IsRugbyLeague(this Fixture fixture)
        {
            if (fixture == null) return false;

            return fixture.Sport.EqualsAny("RugbyLeague");
        }

        public static bool IsNetball(this Fixture fixture)
        {
            if (fixture == null) return false;

            return fixture.Sport.EqualsAny("Netball");
        }

        public static bool IsHockey(this Fixture fixture)
        {
            if (fixture == null) return false;

            return fixture.Sport.EqualsAny("Hockey");
        }

        public static bool IsNetballShootingPosition (this string position)
        {
            if (position.IsNullOrWhiteSpace())
                return false;

            // Upper-casing first means lower-case "ga" or "gs" also match.
            return new[] { "GA", "GS" }.Contains(position.ToUpper());
        }

        /// <summary>
        /// Blank input gives false, and "NA" or "N/A" in any case give false. Any other text, such
        /// as "WD", counts as completed.
        /// </summary>
        public static bool IsCompletedPosition(this string position)
        {
            if (position.IsNullOrWhiteSpace())
                return false;

            return !new[] { "NA", "N/A" }.Contains(position.ToUpper());
        }
    }
}
