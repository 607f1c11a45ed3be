/*
 * Repository contract for full Fixture records. It covers lookup by id, by id list or by
 * predicate, and queries for fixtures whose results or team sheets are unsent. Sync helpers
 * compare local ids with a remote id list and remove fixtures missing from a list. Add-or-update
 * covers both insert and edit.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Dal.Repository;

public interface IFixtureRepository
{
    Fixture GetFixture(int fixtureId);
    List<Fixture> GetFixtures();
    List<Fixture> GetFixtures(List<int> fixtureIds);
    List<Fixture> GetFixturesMatchingPredicate(Func<Fixture, bool> predicate);
    List<Fixture> GetFixturesWithResultsNotSentToApi();
    List<Fixture> GetFixturesWithTeamSheetsNotSentToApi();
    List<int> GetFixtureIdsNotStoredLocally(List<int> remoteFixtureIds);
    bool HasFixture(int fixtureId);
    bool HasMatchResultsNotSent();
    void RemoveFixture(int fixtureId);
    void RemoveFixtures(List<int> fixtureIds);
    void RemoveFixturesNotInList(List<int> fixtureIds);
    void UpdateFixture(Fixture fixture);
    void AddOrUpdateFixture(Fixture fixture);
    void AddOrUpdateFixtures(List<Fixture> fixtures);
    void DeleteAll();
}
