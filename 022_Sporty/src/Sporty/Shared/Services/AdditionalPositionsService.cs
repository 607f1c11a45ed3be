/*
 * Finds a fixture by id and passes position lookups to the rugby league lineup store, but only
 * when the fixture is rugby league. Both methods can return either one member's additional
 * position or all of the fixture's additional positions. An unknown fixture id or any other sport
 * returns null, so callers must handle null.
 */
using System.Linq;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;

namespace Sporty.Shared.Services
{
    public class AdditionalPositionsService
    {
        public AdditionalPositionDto MemberPosition(int fixtureId, int memberId)
        {
            var fixture = GenericStore<FixtureStore, Fixture>.Current.Query(x => x.Id == fixtureId).FirstOrDefault();
            if (fixture == null)
            {
                return null;
            }

            // Rugby league is the only sport with additional positions here; every other sport
            // type falls through to null.
            if (fixture.SportType == SportType.RugbyLeague)
            {
                return GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.AdditionalPositionForTeamMember(fixtureId, memberId);
            }

            return null;
        }

        public AdditionalPositions MemberPositionsForFixture(int fixtureId)
        {
            var fixture = GenericStore<FixtureStore, Fixture>.Current.Query(x => x.Id == fixtureId).FirstOrDefault();
            if (fixture == null)
            {
                return null;
            }

            if (fixture.SportType == SportType.RugbyLeague)
            {
                return GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.AdditionalPositions(fixtureId);
            }

            return null;
        }
    }
}
