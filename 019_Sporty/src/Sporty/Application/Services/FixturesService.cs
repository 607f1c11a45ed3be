/*
 * Keeps a local cache of fixtures in step with the officials API and serves it in pages around a
 * current fixture. UpdateFixtureList refreshes the lightweight BasicFixture list, which carries
 * each fixture's modified time. The paging methods read neighbouring entries from that list, then
 * fetch full fixtures only where the local copy is missing or older. Full fixtures are upserted
 * into the fixture repository and handed back to the basic-fixture repository. Each network call
 * is skipped when the device is offline or has a poor connection, leaving what is stored locally.
 */
using Mapster;
using Sporty.Api.Officials;
using Sporty.Api.Officials.ApiModels;
using Sporty.Application.Dal.Converters;
using Sporty.Application.Dal.PersistenceModels.Officials;
using Sporty.Application.Dal.Repository;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Services
{
    public class FixturesService : IFixturesService
    {
        /// <summary>
        /// Number of fixtures taken on each side of the anchor fixture. The initial page around the
        /// closest fixture therefore holds up to 4 + 1 + 4 = 9.
        /// </summary>
        private const int PAGE_SIZE = 4;
        private readonly OfficialsApiClient _apiClient;
        private readonly IConnectivityService _connectivityService;
        private readonly IBasicFixtureRepository _basicFixtureRepository;
        private readonly IFixtureRepository _fixtureRepository;

        public FixturesService(IConnectivityService connectivityService,
            OfficialsApiClient officialsApiClient,
            IBasicFixtureRepository basicFixtureRepository,
            IFixtureRepository fixtureRepository)
        {
            _connectivityService = connectivityService;
            _apiClient = officialsApiClient;
            _basicFixtureRepository = basicFixtureRepository;
            _fixtureRepository = fixtureRepository;
        }

        public async Task UpdateFixtureList()
        {
            // When offline or on a poor connection, the stored basic list is left as it is rather
            // than cleared.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) return;

            var apiResult = await _apiClient.GetBasicFixturesAsync();
            var basicFixtures = apiResult.Select(x => x.Adapt<BasicFixture>()).ToList();
            // Replaces the stored basic list with the API result, mapped through Mapster's Adapt.
            _basicFixtureRepository.SetBasicFixtures(basicFixtures);
        }

        public async Task<List<Fixture>> GetPageOfFixturesClosestToDate()
        {
            // Get the page of fixtures
            var fixture = _basicFixtureRepository.GetBasicFixtureClosestToDate(DateTime.Now);
            // With no basic fixture found, the caller gets an empty page and no API call is made.
            if (fixture == null)
                return [];

            var beforeFixtures = _basicFixtureRepository.GetPageOfBasicFixturesBeforeCurrent(fixture.Id, PAGE_SIZE);
            var afterFixtures = _basicFixtureRepository.GetPageOfBasicFixturesAfterCurrent(fixture.Id, PAGE_SIZE);
            var basicFixtures = new List<BasicFixture> { fixture };
            // Inserting the earlier page at index 0 keeps it ahead of the anchor. The result runs
            // before-page, closest fixture, after-page, each page in the order the repository
            // returns it.
            basicFixtures.InsertRange(0, beforeFixtures);
            basicFixtures.AddRange(afterFixtures);

            return await GetUpdatedFixturesAsync(basicFixtures);
        }

        public bool HasMoreFixturesAfterCurrent(int currentFixtureId)
        {
            return _basicFixtureRepository.HasFixturesAfterCurrent(currentFixtureId);
        }

        public bool HasMoreFixturesBeforeCurrent(int currentFixtureId)
        {
            return _basicFixtureRepository.HasFixturesBeforeCurrent(currentFixtureId);
        }

        public async Task<List<Fixture>> GetPageOfFixturesAfterCurrent(int currentFixtureId)
        {
            var basicFixtures =
                _basicFixtureRepository.GetPageOfBasicFixturesAfterCurrent(currentFixtureId, PAGE_SIZE);
            return await GetUpdatedFixturesAsync(basicFixtures);
        }

        public async Task<List<Fixture>> GetPageOfFixturesBeforeCurrent(int currentFixtureId)
        {
            var basicFixtures =
                _basicFixtureRepository.GetPageOfBasicFixturesBeforeCurrent(currentFixtureId, PAGE_SIZE);
            return await GetUpdatedFixturesAsync(basicFixtures);
        }

        private async Task<List<Fixture>> GetUpdatedFixturesAsync(List<BasicFixture> basicFixtures)
        {
            // Update the Fixture after it's time has been updated
            var fixtureIds = basicFixtures.Where(x => !IsLocalFixtureUpToDate(x))
                .Select(x => x.Id)
                .ToList();
            if (fixtureIds.Any())
            {
                await UpdateFixturesAsync(fixtureIds);
            }

            var allFixtureIds = basicFixtures.Select(x => x.Id)
                .ToList();
            // Reads every fixture on the page from local storage after the update. When offline,
            // UpdateFixturesAsync returns early and this reads whatever was cached before.
            return _fixtureRepository.GetFixtures(allFixtureIds);
        }

        public async Task UpdateFixturesAsync(List<int> fixtureIds)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) return;

            var apiResult = await _apiClient.GetFixturesAsync(fixtureIds);
            var fixtures = new List<IFixtureModifiedTime>();
            foreach (var fixtureResponse in apiResult)
            {
                // Check if fixture exists first
                var f = _fixtureRepository.GetFixture(fixtureResponse.Id);

                // Update if exists, convert if not
                if (f != null)
                    FixtureConverter.UpdatePersistencyModel(f, fixtureResponse);
                else
                    f = FixtureConverter.ToPersistencyModel(fixtureResponse);

                _fixtureRepository.AddOrUpdateFixture(f);
                fixtures.Add(f);
            }

            // Update the basic fixtures' modified time
            _basicFixtureRepository.UpdateBasicFixturesModifiedTime(fixtures);
        }

        private bool IsLocalFixtureUpToDate(BasicFixture basicFixture)
        {
            var fixture = _fixtureRepository.GetFixture(basicFixture.Id);
            var localFixtureIsUpToDate = false;
            // A missing local fixture, or a missing modified time on either side, counts as out of
            // date and forces a fetch. Example: a basic time of 10:05 against a local time of
            // 10:00 is stale; equal times count as current.
            if (fixture != null && basicFixture.ModifiedTime.HasValue && fixture.ModifiedTime.HasValue)
            {
                localFixtureIsUpToDate = basicFixture.ModifiedTime.Value <= fixture.ModifiedTime.Value;
            }

            return localFixtureIsUpToDate;
        }
    }
}
