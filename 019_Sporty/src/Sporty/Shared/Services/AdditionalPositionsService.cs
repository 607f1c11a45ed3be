/*
 * Finds a fixture by id and, for rugby league sport types, hands off to the rugby league lineup
 * store to get the additional positions for one member or for the whole fixture. A missing
 * fixture, or any other sport type, returns null.
 */
using System.Linq.Expressions;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;

namespace Sporty.Shared.Services;

public class AdditionalPositionsService
{
    public AdditionalPositionDto? MemberPosition(int fixtureId, int memberId)
    {
        var fixture = GenericStore<FixtureStore, Fixture>.Current.Query(x => x.Id == fixtureId).FirstOrDefault();
        if (fixture == null)
            return null;

        // Only the three rugby league SportType values are handled. Supporting another sport needs
        // a case here and a matching case in MemberPositionsForFixture.
        switch (fixture.SportType)
        {
            case SportType.RugbyLeague9S:
            case SportType.League9s:
            case SportType.RugbyLeague:
                return GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.AdditionalPositionForTeamMember(
                    fixtureId, memberId);
        }

        return null;
    }
    
    public AdditionalPositions? MemberPositionsForFixture(int fixtureId)
    {
        var fixture = GenericStore<FixtureStore, Fixture>.Current.Query(x => x.Id == fixtureId).FirstOrDefault();
        if (fixture == null)
            return null;

        switch (fixture.SportType)
        {
            case SportType.RugbyLeague9S:
            case SportType.League9s:
            case SportType.RugbyLeague:
                    return GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>.Current.AdditionalPositions(fixtureId);
        }

        return null;
    }
}
