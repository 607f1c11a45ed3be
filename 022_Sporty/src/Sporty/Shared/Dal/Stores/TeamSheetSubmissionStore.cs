/*
 * Get-or-create for a fixture and team submission: returns the first matching row, otherwise adds
 * a new one with only those two ids set and returns it.
 */
using Sporty.Shared.Dal.PersistenceModels;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class TeamSheetSubmissionStore : GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>
    {
        public TeamSheetSubmission ForFixture(int fixtureId, int teamId)
        {
            var tss = Table.FirstOrDefault(x => x.FixtureId == fixtureId && x.TeamId == teamId);
            if (tss != null)
            {
                return tss;
            }

            tss = new TeamSheetSubmission { FixtureId = fixtureId, TeamId = teamId };
            Add(tss);
            return tss;
        }
    }
}
