/*
 * Decides whether Tormetro sanctions can be applied to a fixture and keeps a local cache of
 * sanction reasons taken from the Tormetro API. Reasons are read from the store by game event
 * type. They are refreshed only on a good connection, and each refresh replaces the whole cached
 * set.
 */
using Mapster;
using Sporty.Api.Tormetro.Services;
using Sporty.Application.Dal.PersistenceModels.Tormetro;
using Sporty.Application.Dal.Repository;
using Sporty.Application.Dal.Stores.Tormetro;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Services.Tormetro;

public class TormetroSanctionReasonService(ITormetroSanctionsApiClient tormetroApiClient,
                                       ITormetroSanctionStore tormetroSanctionStore,
                                       IConnectivityService connectivityService,
                                       UserStore userStore,
                                       IFixtureRepository fixtureRepository) : ITormetroSanctionReasonService
{
    public bool CanApplySanctionsForFixture(int fixtureId)
    {
        var fixture = fixtureRepository.GetFixture(fixtureId);
        // All three conditions must hold: an active user, a football or futsal fixture, and
        // GS_Scorer scorer permissions.
        return userStore.HasActiveUser() && fixture.SportType.IsFootballFutsal() && fixture.ScorerPermissions == ScorerPermissions.GS_Scorer; // manage tormetro sanction permissions is defaulted to gs scorer.
    }

    public List<string> GetTormetroSanctionReasons(int gameEventTypeId)
    {
        // Several rows may share a reason text; Distinct returns each text once.
        return tormetroSanctionStore.Query(x => x.GameEventTypeId == gameEventTypeId).Select(x => x.Reason).Distinct().ToList();
    }

    public async Task RefreshTormetroSanctionReasonsAsync()
    {
        // When offline or on a poor connection, the existing cache is kept as it is.
        if (await connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return;
        }

        var sanctionReasons = (await tormetroApiClient.GetAllPossibleSanctionReasonsAsync()).Select(x => x.Adapt<TormetroSanctionReason>()).ToArray();
        // The fetch finishes before the delete, so a failing API call leaves the old reasons in
        // place.
        tormetroSanctionStore.DeleteAll();
        tormetroSanctionStore.AddRange(sanctionReasons);
    }
}
