/*
 * Gets or creates the submission record for one fixture and team: a stored row is returned as is,
 * otherwise a new one with only FixtureId and TeamId set is added and returned.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public class TeamSheetSubmissionStore : GenericStore<TeamSheetSubmissionStore, TeamSheetSubmission>
    {
        public TeamSheetSubmission ForFixture(int fixtureId, int teamId)
        {
            var submission = Table.FirstOrDefault(x => x.FixtureId == fixtureId && x.TeamId == teamId);
            if (submission != null)
            {
                return submission;
            }

            submission = new TeamSheetSubmission() { FixtureId = fixtureId, TeamId = teamId};
            Add(submission);
            return submission;
        }
    }
}
