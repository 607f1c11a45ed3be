/*
 * Wraps three HTTP calls to the club-kit endpoint for one team and fixture: two authenticated GETs
 * that deserialize JSON lists of kit view models, and one POST that sends a selection as JSON.
 * Each call builds its path from the base URI given at construction, puts teamId and then
 * fixtureId in the path, applies AddAuth, and is bounded by its own timeout token.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using Flurl.Http;
using Sporty.Api.Tormetro.Models;
using GarmeRen.Extensions;

namespace Sporty.Api.Tormetro.Services
{
    public class TormetroTeamFixtureClubKitApiClient : ITormetroTeamFixtureClubKitApiClient
    {
        private readonly string _baseUri;

        public TormetroTeamFixtureClubKitApiClient(string baseUri)
        {
            _baseUri = baseUri;
        }

        /// <summary>
        /// teamId and fixtureId are interpolated in that order, so team 7 and fixture 42 give
        /// .../GetPossibleClubKits/7/42.
        /// </summary>
        public async Task<List<TormetroTeamFixtureClubKitViewModel>> GetPossibleClubKitsForTeamAndFixtureAsync(int teamId, int fixtureId)
        {
            return await _baseUri
                .AppendPathSegment($"mobile/tormetro-team-fixture-club-kit/GetPossibleClubKits/{teamId}/{fixtureId}")
                .AddAuth()
                .GetJsonAsync<List<TormetroTeamFixtureClubKitViewModel>>(cancellationToken: DefaultCancellationToken().Token);
        }

        public async Task<List<TormetroTeamFixtureClubKitViewModel>> GetSelectedClubKitsForTeamAndFixtureAsync(int teamId, int fixtureId)
        {
            return await _baseUri
                .AppendPathSegment($"mobile/tormetro-team-fixture-club-kit/GetSelectedClubKits/{teamId}/{fixtureId}")
                .AddAuth()
                .GetJsonAsync<List<TormetroTeamFixtureClubKitViewModel>>(cancellationToken: DefaultCancellationToken().Token);
        }

        /// <summary>
        /// The response body is not read, so completion of the awaited POST is the only result.
        /// </summary>
        public async Task SelectClubKitsAsync(int teamId, int fixtureId, List<TormetroTeamFixtureClubKitViewModel> selectedClubKits)
        {
            await _baseUri
                .AppendPathSegment($"mobile/tormetro-team-fixture-club-kit/SelectClubKits/{teamId}/{fixtureId}")
                .AddAuth()
                .PostJsonAsync(selectedClubKits, cancellationToken: DefaultCancellationToken().Token);
        }

        /// <summary>
        /// The same per-call timeout as the sanctions client, taken in seconds from AppSettings.
        /// </summary>
        private static System.Threading.CancellationTokenSource DefaultCancellationToken()
        {
            return new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(GarmeRen.AppSettings.DefaultHttpTimeout));
        }
    }
}
