/*
 * Repository contract for lightweight BasicFixture rows: bulk set, modified-time updates, and
 * paging around a current fixture. Callers find a starting fixture by date, then page forward or
 * back by fixture id with a page size, and use the Has checks to tell whether another page exists.
 */
using Sporty.Application.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using SQLite;

namespace Sporty.Application.Dal.Repository;

public interface IBasicFixtureRepository
{
    void SetBasicFixtures(List<BasicFixture> basicFixtures);
    void UpdateBasicFixturesModifiedTime(List<IFixtureModifiedTime> fixtures);
    BasicFixture GetBasicFixture(int fixtureId);
    /// <summary>
    /// The return is nullable, so callers must handle the case where no fixture is found for the
    /// date.
    /// </summary>
    BasicFixture? GetBasicFixtureClosestToDate(DateTime date);
    List<BasicFixture> GetPageOfBasicFixturesAfterCurrent(int currentFixtureId, int pageSize);
    List<BasicFixture> GetPageOfBasicFixturesBeforeCurrent(int currentFixtureId, int pageSize);
    bool HasFixturesAfterCurrent(int currentFixtureId);
    bool HasFixturesBeforeCurrent(int currentFixtureId);
    void DeleteAll();
}
