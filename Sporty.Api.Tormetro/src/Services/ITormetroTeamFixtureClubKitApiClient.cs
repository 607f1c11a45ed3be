/*
 * Contract for reading the kits a team can wear in a fixture, reading the kits already chosen, and
 * posting a new selection, with every call keyed by team id and fixture id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Sporty.Api.Tormetro.Models;

namespace Sporty.Api.Tormetro.Services
{
    public interface ITormetroTeamFixtureClubKitApiClient
    {
        Task<List<TormetroTeamFixtureClubKitViewModel>> GetPossibleClubKitsForTeamAndFixtureAsync(int teamId, int fixtureId);
        Task<List<TormetroTeamFixtureClubKitViewModel>> GetSelectedClubKitsForTeamAndFixtureAsync(int teamId, int fixtureId);
        Task SelectClubKitsAsync(int teamId, int fixtureId, List<TormetroTeamFixtureClubKitViewModel> selectedClubKits);
    }
}
