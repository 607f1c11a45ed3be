/*
 * Fixture paging service. It refreshes the list, loads a first page closest to a date, then pages
 * forward or back from a fixture id, with synchronous Has checks deciding whether to ask for more.
 * Page size is not a parameter here, so the service sets it.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Services;

public interface IFixturesService
{
    Task UpdateFixtureList();
    Task<List<Fixture>> GetPageOfFixturesClosestToDate();
    Task<List<Fixture>> GetPageOfFixturesAfterCurrent(int currentFixtureId);
    Task<List<Fixture>> GetPageOfFixturesBeforeCurrent(int currentFixtureId);
    bool HasMoreFixturesAfterCurrent(int currentFixtureId);
    bool HasMoreFixturesBeforeCurrent(int currentFixtureId);
    Task UpdateFixturesAsync(List<int> fixtureIds);
}
