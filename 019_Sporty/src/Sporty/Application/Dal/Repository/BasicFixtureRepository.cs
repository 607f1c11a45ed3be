/*
 * Keeps a local SQLite table of basic fixtures and answers date-based and paged navigation queries
 * over it. Both constructors create the table before any other call; one relies on the base
 * repository's connection and the other takes a supplied one. SetBasicFixtures replaces the whole
 * set, while UpdateBasicFixturesModifiedTime only patches rows already stored. Paging orders every
 * fixture by game start, then id, and takes a window on one side of a current fixture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sporty.Application.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using GardaRia.Dal.Repository;

namespace Sporty.Application.Dal.Repository;

public class BasicFixtureRepository: BaseRepository<BasicFixtureRepository>, IBasicFixtureRepository
{ 
    public BasicFixtureRepository()
    {
        SetupTables();
    }

    public BasicFixtureRepository(SQLite.SQLiteConnection connection)
    {
        // Connection must be set before SetupTables, which uses it.
        Connection = connection;
        SetupTables();
    }

    private void SetupTables()
    {
        Connection.CreateTable<BasicFixture>();
    }

    public void SetBasicFixtures(List<BasicFixture> basicFixtures)
    {
        // Clearing first means fixtures missing from the new list are gone afterwards; the true
        // argument runs the inserts in one transaction.
        Connection.DeleteAll<BasicFixture>();
        Connection.InsertAll(basicFixtures, true);
    }

    public void UpdateBasicFixturesModifiedTime(List<IFixtureModifiedTime> fixtures)
    {
        var fixtureIds = fixtures.Select(x => x.Id).ToList();
        // Ids not yet in the table are ignored, so this never inserts rows.
        var fixturesFromDb = Connection.Table<BasicFixture>().Where(x => fixtureIds.Contains(x.Id)).ToList();

        foreach (var basicFixture in fixturesFromDb)
        {
            // Each row's id came from fixtures, so a match exists; with duplicate ids the first
            // entry's time wins.
            var fixture = fixtures.FirstOrDefault(x => x.Id == basicFixture.Id);
            basicFixture.ModifiedTime = fixture.ModifiedTime;
        }

        Connection.UpdateAll(fixturesFromDb, true);
    }

    public BasicFixture GetBasicFixture(int fixtureId)
    {
        return Connection.Table<BasicFixture>().FirstOrDefault(x => x.Id == fixtureId);
    }

    public BasicFixture GetBasicFixtureClosestToDate(DateTime date)
    {
        // Rows are loaded into memory first. Fixtures starting at or after date sort ahead of
        // earlier ones, then by nearest start. For example, with date 12:00 and starts of 11:50
        // and 13:00, 13:00 is returned.
        return Connection.Table<BasicFixture>().ToList().OrderByDescending(x => x.GameStart >= date).ThenBy(x => Math.Abs((x.GameStart - date).TotalSeconds)).FirstOrDefault();
    }

    public List<BasicFixture> GetPageOfBasicFixturesAfterCurrent(int currentFixtureId, int pageSize)
    {
        return GetPageOfBasicFixturesQuery(currentFixtureId, pageSize).ToList();
    }

    public List<BasicFixture> GetPageOfBasicFixturesBeforeCurrent(int currentFixtureId, int pageSize)
    {
        return GetPageOfBasicFixturesQuery(currentFixtureId, -pageSize).ToList();
    }

    public bool HasFixturesAfterCurrent(int currentFixtureId) => GetPageOfBasicFixturesQuery(currentFixtureId, 1).Any();

    public bool HasFixturesBeforeCurrent(int currentFixtureId) => GetPageOfBasicFixturesQuery(currentFixtureId, -1).Any();

    private SQLite.TableQuery<BasicFixture> GetPageOfBasicFixturesQuery(int currentFixtureId, int pageSize)
    {
        var fixtureIds = Connection.Table<BasicFixture>().OrderBy(x => x.GameStart).ThenBy(x => x.Id).Select(x => x.Id).ToList();

        var currentPageIndex = fixtureIds.IndexOf(currentFixtureId);
        // For ordered ids [5,8,3,9] and current 8 (index 1), pageSize 2 gives indexes 1..3 and so
        // ids 3 and 9, while -2 gives -1..1 and so id 5. An unknown id gives index -1, and
        // pageSize 2 then yields the first two fixtures.
        var startOfPageIndex = Math.Min(currentPageIndex, currentPageIndex + pageSize);
        var endOfPageIndex = Math.Max(currentPageIndex, currentPageIndex + pageSize);

        // The current fixture is dropped, so a page holds up to pageSize others.
        fixtureIds = fixtureIds.Where((id, index) => id != currentFixtureId && index >= startOfPageIndex && index <= endOfPageIndex).ToList();

        return Connection.Table<BasicFixture>().Where(x => fixtureIds.Contains(x.Id)).OrderBy(x => x.GameStart).ThenBy(x => x.Id);
    }

    public void DeleteAll()
    {
        Connection.DeleteAll<BasicFixture>();
    }
}
