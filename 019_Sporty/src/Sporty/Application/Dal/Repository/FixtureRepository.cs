/*
 * Stores and queries Fixture rows through a sqlite-net connection, creating the table when the
 * repository is built. Most list reads come back sorted by GameStart, then Id. The GetFixtures
 * overloads also narrow results to the sports chosen in AppSettings. Other methods find fixtures
 * whose results or team sheets are still unsent, and keep the local set in step with remote ids by
 * replacing, pruning or listing rows.
 */
using GardaRia.Dal.Repository;
using SQLite;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Dal.Repository;

public class FixtureRepository : BaseRepository<FixtureRepository>, IFixtureRepository
{
    public FixtureRepository()
    {
        SetupTables();
    }

    public FixtureRepository(SQLite.SQLiteConnection connection)
    {
        // The connection is set before SetupTables, so the table is created on this connection.
        Connection = connection;

        SetupTables();
    }

    private void SetupTables()
    {
        // CreateTable adds the table or any new columns only when missing, so it can run on every
        // construction.
        Connection.CreateTable<Fixture>();
    }

    public Fixture? GetFixture(int fixtureId)
    {
        return Connection.Table<Fixture>().FirstOrDefault(x => x.Id == fixtureId);
    }

    public List<Fixture> GetFixtures(List<int> fixtureIds)
    {
        // Ids that are unknown, or whose fixture fails the sport filter, are simply absent from
        // the result.
        return GetFixturesQuery()
            .Where(x => fixtureIds.Contains(x.Id))
            .OrderBy(x => x.GameStart)
            .ThenBy(x => x.Id)
            .ToList();
    }

    public List<Fixture> GetFixtures()
    {
        return GetFixturesQuery()
            .OrderBy(x => x.GameStart)
            .ThenBy(x => x.Id)
            .ToList();
    }

    private SQLite.TableQuery<Fixture> GetFixturesQuery()
    {
        // The rugby setting takes priority over any custom sport setting.
        if (AppSettings.IsMyRugby)
        {
            return GetRugbyFixturesQuery();
        }

        // Only used when no rugby setting applies; a SportType of Unknown (an organisation of no one
        // sport) means no filter, so every stored fixture is returned.
        if (AppSettings.CustomAppSettings != null && AppSettings.CustomAppSettings.SportType != SportType.Unknown)
        {
            return GetCustomSportFixtures();
        }

        return Connection.Table<Fixture>();
    }

    private TableQuery<Fixture> GetRugbyFixturesQuery()
    {
        return Connection
            .Table<Fixture>()
            .Where(x => x.Sport == "Rugby");
    }

    private TableQuery<Fixture> GetCustomSportFixtures()
    {
        var query = Connection.Table<Fixture>();

        // Exactly two configured sports match either name; any other length, e.g. three, falls
        // back to the single SportType.
        if (AppSettings.CustomAppSettings.SportTypes.Length == 2)
        {
            var sport1 = AppSettings.CustomAppSettings.SportTypes[0].GetEnumDescriptionOrName();
            var sport2 = AppSettings.CustomAppSettings.SportTypes[1].GetEnumDescriptionOrName();

            query = query.Where(x => x.Sport == sport1
                || x.Sport == sport2);

        }
        else
        {
            var sportType = AppSettings.CustomAppSettings.SportType;
            var sportStr = sportType.GetEnumDescriptionOrName();
            query = query.Where(x => x.Sport == sportStr);
        }

        return query;
    }

    /// <summary>
    /// A Func rather than an Expression cannot become SQL, so every row is loaded and filtered in
    /// memory; no sport filter is applied.
    /// </summary>
    public List<Fixture> GetFixturesMatchingPredicate(Func<Fixture, bool> predicate)
    {
        return Connection.Table<Fixture>()
            .Where(predicate)
            .OrderBy(x => x.GameStart)
            .ThenBy(x => x.Id)
            .ToList();
    }

    public bool HasFixture(int fixtureId)
    {
        return Connection.Table<Fixture>().Any(x => x.Id == fixtureId);
    }

    public bool HasMatchResultsNotSent()
    {
        // Same test as GetFixturesWithResultsNotSentToApi: completed, not yet submitted, and the
        // user can score or admins either team.
        return Connection.Table<Fixture>().Any(x => x.GameCompleted != null
                                                    && x.GameScoreSubmittedToApi == null
                                                    && (x.CanScoreAwayTeam || x.CanScoreHomeTeam || x.IsHomeTeamAdmin || x.IsAwayTeamAdmin));
    }

    public void AddOrUpdateFixture(Fixture fixture)
    {
        AddOrUpdateFixtures(new List<Fixture>
        {
            fixture
        });
    }

    public void AddOrUpdateFixtures(List<Fixture> fixtures)
    {
        // Deleting each Id first turns the insert into a replace; a delete for an Id not stored
        // affects no rows.
        foreach (var fixture in fixtures)
        {
            Connection.Delete<Fixture>(fixture.Id);
        }

        // The true argument wraps all the inserts in one transaction.
        Connection.InsertAll(fixtures, true);
    }

    public List<Fixture> GetFixturesWithResultsNotSentToApi()
    {
        return Connection.Table<Fixture>()
            .Where(x => x.GameCompleted != null)
            .Where(x => x.GameScoreSubmittedToApi == null)
            .Where(x => x.CanScoreAwayTeam || x.CanScoreHomeTeam || x.IsHomeTeamAdmin || x.IsAwayTeamAdmin)
            .OrderBy(x => x.GameStart)
            .ThenBy(x => x.Id)
            .ToList();
    }

    public List<Fixture> GetFixturesWithTeamSheetsNotSentToApi()
    {
        // Collects FixtureIds of completed team sheets that have not been sent yet, then loads
        // those fixtures without any sport filter.
        var fixtureIds = Connection.Table<TeamSheetSubmission>()
            .Where(x => x.IsTeamSheetCompleted && x.TeamSheetSentToApi == null)
            .Select(x => x.FixtureId);

        return Connection.Table<Fixture>()
            .Where(x => fixtureIds.Contains(x.Id))
            .OrderBy(x => x.GameStart)
            .ThenBy(x => x.Id)
            .ToList();
    }

    public void RemoveFixture(int fixtureId)
    {
        var fixture = Connection.Table<Fixture>().FirstOrDefault(x => x.Id == fixtureId);

        if (fixture == null)
        {
            // A missing fixture is a no-op.
            return;
        }

        Connection.Delete(fixture);
    }

    public void RemoveFixtures(List<int> fixtureIds)
    {
        foreach (var item in fixtureIds)
        {
            // A parameterised delete runs for each id; unknown ids remove nothing.
            Connection.Execute("DELETE FROM Fixture WHERE Id = ?", item);
        }
    }

    public void RemoveFixturesNotInList(List<int> fixtureIds)
    {
        // Only fixtures starting from local midnight today onward are pruned, so one missing from
        // the list that started yesterday is kept.
        var fixtures = Connection.Table<Fixture>().Where(x => !fixtureIds.Contains(x.Id) && x.GameStart >= DateTime.Now.Date).ToArray();
        foreach (var item in fixtures)
        {
            Connection.Delete(item);
        }
    }

    public List<int> GetFixtureIdsNotStoredLocally(List<int> remoteFixtureIds)
    {
        // Local ids are read once; the result keeps the remote order and any duplicates.
        var localIds = Connection.Table<Fixture>().Select(x => x.Id).ToList();

        return remoteFixtureIds
            .Where(remoteId => !localIds.Contains(remoteId))
            .ToList();
    }

    public void UpdateFixture(Fixture fixture)
    {
        // Update matches the row by primary key; if no row matches, nothing changes.
        Connection.Update(fixture);
    }

    public void DeleteAll()
    {
        Connection.DeleteAll<Fixture>();
    }
}
