/*
 * Stores and queries officials data in a local SQLite database through the inherited Connection:
 * fixtures, teams, team members, team-sheet members, scoring points and team-sheet submission
 * markers. Both constructors create the tables before returning, so every later method can assume
 * they exist. Team-sheet writes apply rugby and rugby-league numbering rules that raise front-row
 * and starting flags from the jersey position. Game event definitions come from a fixed list
 * merged with the GameEventType smart enum, built on first use and cached in a static field shared
 * by all instances. Sync queries pick out finished results and team sheets not yet sent to the
 * API, and reconcile local fixtures against remote id lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ardalis.SmartEnum;
using Sporty.Api.Officials.ApiModels;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.Repository
{
    /// <summary>
    /// Every method works directly on the inherited Connection and keeps no per-instance state of
    /// its own, so separate instances that share a connection see the same rows.
    /// </summary>
    public class OfficialsRepository : GardaRia.Dal.Repository.BaseRepository<OfficialsRepository>
    {
        #region Fields

        /// <summary>
        /// Rugby jersey numbers that automatically mark a team-sheet member as front row. The list
        /// includes the replacements 16 and 17 as well as starters 1 to 3.
        /// </summary>
        private static readonly string[] RugbyTeamNumbersAutoFrontRow = new[]
        {
            "1", "2", "3", "16", "17",
        };

        /// <summary>
        /// Holds "1" to "15" as strings so it can be compared directly with
        /// TeamSheetMember.Position. A rugby player given any of these numbers is flagged as
        /// starting.
        /// </summary>
        private static readonly string[] RugbyTeamNumbersAutoStarting = Enumerable.Range(1, 15)
            .Select(x => x.ToString())
            .ToArray();

        /// <summary>
        /// Holds "1" to "13" for rugby league. It is checked only when the fixture's SportType is
        /// RugbyLeague.
        /// </summary>
        private static readonly string[] RugbyLeagueTeamNumbersAutoStarting = Enumerable.Range(1, 13)
            .Select(x => x.ToString())
            .ToArray();

        /// <summary>
        /// Static cache behind GameEvents. It stays null until the first read and is then shared by
        /// every repository instance for the life of the process.
        /// </summary>
        private static StaticGameEvent[]? _gameEvents;

        #endregion

        #region Private

        /// <summary>
        /// Builds the event catalogue once and returns the same array on later reads. Callers
        /// filter it by sport and look events up by EventId or Name.
        /// </summary>
        private static StaticGameEvent[] GameEvents
        {
            get
            {
                // On every read after the first, this returns the cached array, so entries added
                // to the enum after that point are not picked up.
                if (_gameEvents != null)
                    return _gameEvents;

                // Hand-written entries come first. Name lookups take the first match in list
                // order, so these entries take precedence over enum-derived ones with the same
                // name and sport.
                var gameEvents = new List<StaticGameEvent>
                {
                    new()
                    {
                        EventId = 13,
                        Name = "Goal",
                        SportId = 21,
                        Sport = "Netball",
                        Points = 1,
                    },
                    new()
                    {
                        EventId = 14,
                        Name = "Miss",
                        SportId = 21,
                        Sport = "Netball",
                    },
                    new()
                    {
                        EventId = 16,
                        Name = "SubOff",
                        SportId = 21,
                        Sport = "Netball",
                    },
                    new()
                    {
                        EventId = 15,
                        Name = "SubOn",
                        SportId = 21,
                        Sport = "Netball",
                    },
                    new()
                    {
                        EventId = 1,
                        Name = "Try",
                        SportId = 24,
                        Sport = "Rugby",
                        Points = 5,
                    },
                    new()
                    {
                        EventId = 6,
                        Name = "Yellow",
                        SportId = 24,
                        Sport = "Rugby",
                    },
                    new()
                    {
                        EventId = 8,
                        Name = "Blue",
                        SportId = 24,
                        Sport = "Rugby",
                    },
                    new()
                    {
                        EventId = 2,
                        Name = "Conversion",
                        SportId = 24,
                        Sport = "Rugby",
                        Points = 2,
                    },
                    new()
                    {
                        EventId = 4,
                        Name = "Drop Goal",
                        SportId = 24,
                        Sport = "Rugby",
                        Points = 3,
                    },
                    new()
                    {
                        EventId = 5,
                        Name = "Penalty Try",
                        SportId = 24,
                        Sport = "Rugby",
                        Points = 7,
                    },
                    new()
                    {
                        EventId = 3,
                        Name = "Penalty",
                        SportId = 24,
                        Sport = "Rugby",
                        Points = 3,
                    },
                    new()
                    {
                        EventId = 7,
                        Name = "Red",
                        SportId = 24,
                        Sport = "Rugby",
                    },
                    new()
                    {
                        EventId = 9,
                        Name = "Run",
                        SportId = 29,
                        Sport = "Softball",
                        Points = 1,
                    },
                    new()
                    {
                        EventId = 10,
                        Name = "Out",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 11,
                        Name = "Ball",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 12,
                        Name = "Strike",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 26,
                        Name = "TieBreaker",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 17,
                        Name = "Try",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 4,
                    },
                    new()
                    {
                        EventId = 18,
                        Name = "Penalty Try",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 4,
                    },
                    new()
                    {
                        EventId = 19,
                        Name = "Conversion",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 2,
                    },
                    new()
                    {
                        EventId = 20,
                        Name = "Penalty",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 2,
                    },
                    new()
                    {
                        EventId = 21,
                        Name = "Field Goal",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 1,
                    },
                    new()
                    {
                        EventId = 22,
                        Name = "Sin Bin",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 0,
                    },
                    new()
                    {
                        EventId = 23,
                        Name = "Send Off",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 0,
                    },
                    new()
                    {
                        EventId = 49,
                        Name = "Sub Off",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 0,
                    },
                    new()
                    {
                        EventId = 50,
                        Name = "Sub On",
                        SportId = 25,
                        Sport = "RugbyLeague",
                        Points = 0,
                    },
                    new()
                    {
                        EventId = 28,
                        Name = "SoftballBattingSubstitutionOn",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 29,
                        Name = "SoftballBattingSubstitutionOff",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 30,
                        Name = "SoftballFieldingSubstitutionOn",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 31,
                        Name = "SoftballFieldingSubstitutionOff",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 32,
                        Name = "SoftballDesignatedRunnerOn",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 33,
                        Name = "SoftballDesignatedRunnerOff",
                        SportId = 29,
                        Sport = "Softball",
                    },
                    new()
                    {
                        EventId = 24,
                        Name = "Goal",
                        SportId = 12,
                        Sport = "Hockey",
                        Points = 1,
                    },
                    new()
                    {
                        EventId = 34,
                        Name = "Green Card",
                        SportId = 12,
                        Sport = "Hockey",
                    },
                    new()
                    {
                        EventId = 35,
                        Name = "Yellow Card",
                        SportId = 12,
                        Sport = "Hockey",
                    },
                    new()
                    {
                        EventId = 36,
                        Name = "Red Card",
                        SportId = 12,
                        Sport = "Hockey",
                    },
                    new()
                    {
                        EventId = 37,
                        Name = "Shootout Goal",
                        SportId = 12,
                        Sport = "Hockey",
                        Points = 1,
                    },
                };

                // Appends every GameEventType whose Value is not already used as an EventId above.
                // For example, an enum entry with Value 13 is skipped because the Netball "Goal"
                // entry already has EventId 13, while an unused value is added with the enum's
                // display name, sport, points and Selectable flag.
                foreach (var item in SmartEnum<GameEventType, int>.List)
                {
                    // The check runs against the growing list, so two enum entries with the same
                    // Value produce only one event.
                    if (!gameEvents.Any(x => x.EventId == item.Value))
                        gameEvents.Add(new StaticGameEvent
                        {
                            EventId = item.Value,
                            Name = item.DisplayName,
                            SportId = (int)item.SportType,
                            Sport = item.SportType.ToString(),
                            Points = item.Points,
                            Selectable = item.Selectable,
                        });
                }

                // The cache is assigned only after the list is complete, so a reader never sees a
                // half-built array through this field.
                _gameEvents = gameEvents.ToArray();
                return _gameEvents;
            }
        }

        /// <summary>
        /// Creates one table for each persisted type. The Fixture, Point, TeamMember, Team,
        /// TeamSheetMember and TeamFixture tables are also cleared by ClearOfficials.
        /// </summary>
        private void SetupTables()
        {
            Connection.CreateTable<Fixture>();
            Connection.CreateTable<Point>();
            Connection.CreateTable<TeamMember>();
            Connection.CreateTable<Team>();
            Connection.CreateTable<TeamSheetMember>();
            Connection.CreateTable<TeamFixture>();
            Connection.CreateTable<FixtureSoftballSetting>();
            Connection.CreateTable<TeamSheetSubmission>();
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Uses the Connection supplied by the base repository and creates the tables against it.
        /// </summary>
        public OfficialsRepository()
        {
            SetupTables();
        }

        /// <summary>
        /// Sets Connection before SetupTables, because the table creation must run against the
        /// supplied database.
        /// </summary>
        public OfficialsRepository(SQLite.SQLiteConnection connection)
        {
            Connection = connection;
            SetupTables();
        }

        #endregion

        #region Public

        /// <summary>
        /// Inserts the row without checking for an existing one. Use AddUpdate when the row may
        /// already exist.
        /// </summary>
        public void Add<T>(T item)
        {
            Connection.Insert(item);
        }

        /// <summary>
        /// The batch is inserted in one transaction. If any row fails, the whole batch is rolled
        /// back and the exception reaches the caller.
        /// </summary>
        public void AddFixtures(ICollection<Fixture> fixture)
        {
            try
            {
                // The true argument runs the whole insert inside one transaction. A duplicate key
                // or other failure therefore leaves none of the batch stored.
                Connection.InsertAll(fixture, true);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts a team-sheet row after deriving its front-row and starting flags from the jersey
        /// position and the sport of its fixture.
        /// </summary>
        public void AddPlayerToTeamSheet(TeamSheetMember member)
        {
            // GetFixture returns null when the fixture is not stored. An empty Fixture is used
            // instead so the sport checks below need no null handling; whether they match then
            // depends on that Fixture's default values.
            var fixture = GetFixture(member.FixtureId) ?? new Fixture();

            // In rugby, position "1" sets both flags. Position "16" sets only IsFrontRow, because
            // 16 is outside 1 to 15, and position "4" sets only IsStarting.
            if (RugbyTeamNumbersAutoFrontRow.Contains(member.Position) && fixture.IsRugby())
                member.IsFrontRow = true;
            // These checks only ever raise flags. A member that arrives with IsStarting already
            // true keeps it whatever the position is.
            if (RugbyTeamNumbersAutoStarting.Contains(member.Position) && fixture.IsRugby())
                member.IsStarting = true;
            // In rugby league, positions "1" to "13" are marked as starting. No front-row rule
            // applies to that sport.
            if (RugbyLeagueTeamNumbersAutoStarting.Contains(member.Position) &&
                (fixture.SportType == SportType.RugbyLeague))
                member.IsStarting = true;

            // This is a plain insert, so calling it twice for the same member stores two
            // team-sheet rows.
            Connection.Insert(member);
        }

        /// <summary>
        /// Inserts the fixture, or replaces the stored fixture that has the same Id.
        /// </summary>
        public void AddUpdateFixture(Fixture fixture)
        {
            AddUpdate(fixture);
        }

        public void AddUpdateTeam(Team team)
        {
            AddUpdate(team);
        }

        /// <summary>
        /// Upserts by the pair of TeamId and FixtureId rather than by Id, so a link sent again with
        /// a new or zero Id replaces the existing row instead of adding a duplicate.
        /// </summary>
        public void AddUpdateTeamFixture(TeamFixture teamFixture)
        {
            // Loads the whole TeamFixture table into memory and then searches it. If several rows
            // match the pair, the first one is used.
            var existingTeamFixture = Connection
                .Table<TeamFixture>()
                .ToArray()
                .FirstOrDefault(x => x.TeamId == teamFixture.TeamId &&
                                     x.FixtureId == teamFixture.FixtureId);

            if (existingTeamFixture != null)
            {
                // Copies the stored row's primary key onto the incoming object so that Update
                // targets that row.
                teamFixture.Id = existingTeamFixture.Id;
                Connection.Update(teamFixture);
            }
            else
                Connection.Insert(teamFixture);
        }

        public void AddUpdateTeamMember(TeamMember teamMember)
        {
            AddUpdate(teamMember);
        }

        /// <summary>
        /// Empties six of the officials tables. FixtureSoftballSetting and TeamSheetSubmission rows
        /// are left as they are.
        /// </summary>
        public void ClearOfficials()
        {
            Connection.DeleteAll<Fixture>();
            Connection.DeleteAll<Point>();
            Connection.DeleteAll<TeamMember>();
            Connection.DeleteAll<Team>();
            Connection.DeleteAll<TeamSheetMember>();
            Connection.DeleteAll<TeamFixture>();
        }

        public void DeleteAllFixtures()
        {
            Connection.DeleteAll<Fixture>();
        }

        /// <summary>
        /// Looks the point up by Id and passes whatever comes back straight to Delete, including
        /// null when no point has that Id.
        /// </summary>
        public void DeletePoint(int pointId)
        {
            var point = GetPoint(pointId);
            Connection.Delete(point);
        }

        /// <summary>
        /// Removes every point recorded for the fixture, for both teams, one row at a time.
        /// </summary>
        public void DeletePoints(int fixtureId)
        {
            foreach (var p in Connection.Table<Point>().Where(x => x.FixtureId == fixtureId))
                Connection.Delete(p);
        }

        /// <summary>
        /// Removes only the points of one team within one fixture. Points of the other team are
        /// kept.
        /// </summary>
        public void DeletePointsForTeam(int fixtureId, int teamId)
        {
            foreach (var p in Connection.Table<Point>().Where(x => x.FixtureId == fixtureId && x.TeamId == teamId))
                Connection.Delete(p);
        }

        /// <summary>
        /// Runs a parameterised SQL delete, so every TeamMember row for the team goes in one
        /// statement.
        /// </summary>
        public void DeleteTeamMembers(int teamId)
        {
            Connection.Execute("DELETE FROM TeamMember WHERE TeamId = ?", teamId);
        }

        /// <summary>
        /// Deletes only the TeamFixture links for the fixture. The Team rows themselves stay in
        /// place.
        /// </summary>
        public void DeleteTeamsForFixture(int fixtureId)
        {
            Connection.Table<TeamFixture>().Delete(x => x.FixtureId == fixtureId);
        }

        /// <summary>
        /// Selects fixtures that are completed, have no API submission time and that the user can
        /// score or administer for at least one side. This uses the same condition as
        /// HasMatchResultsNotSent.
        /// </summary>
        public Fixture[] FixturesResultedNotSentToApi()
        {
            return Connection.Table<Fixture>()
                .Where(x => x.GameCompleted != null &&
                            x.GameScoreSubmittedToApi == null &&
                            (x.CanScoreAwayTeam || x.CanScoreHomeTeam || x.IsHomeTeamAdmin || x.IsAwayTeamAdmin))
                .ToArray();
        }

        /// <summary>
        /// Finds fixtures that have at least one completed team-sheet submission not yet sent to
        /// the API. Each fixture is returned once, even when it has several such submissions.
        /// </summary>
        public Fixture[] FixturesWithTeamSheetsNotSentToApi()
        {
            var resultsToSubmit = Connection.Table<TeamSheetSubmission>()
                .Where(x => x.IsTeamSheetCompleted && x.TeamSheetSentToApi == null);

            // This query is deferred, so it is only evaluated when the fixture query below uses
            // it.
            var fixtureIds = resultsToSubmit
                .Select(x => x.FixtureId);

            return Connection.Table<Fixture>().Where(x => fixtureIds.Contains(x.Id)).ToArray();
        }

        /// <summary>
        /// Returns null when no fixture has the Id, even though the return type is not nullable.
        /// AddPlayerToTeamSheet and SetTeamSheetMemberPositionOrJersey rely on this and fall back
        /// to an empty Fixture.
        /// </summary>
        public Fixture GetFixture(int fixtureId)
        {
            return Connection.Table<Fixture>().FirstOrDefault(x => x.Id == fixtureId);
        }

        /// <summary>
        /// Chooses the sport filter from the app settings, in this order: a MyRugby build, then
        /// custom settings, then no filter. Every branch sorts by GameStart ascending.
        /// </summary>
        public ICollection<Fixture> GetFixtures()
        {
            // A MyRugby build sees only fixtures whose Sport text is exactly "Rugby", so other
            // sports stay hidden even when they are stored.
            if (AppSettings.IsMyRugby)
                return Connection.Table<Fixture>()
                    .Where(x => x.Sport == "Rugby")
                    .OrderBy(x => x.GameStart)
                    .ToList();

            if (AppSettings.CustomAppSettings != null)
            {
                var allFixtures = Connection.Table<Fixture>();

                // Exactly two configured sport types match either one. Any other count, including
                // one or three, falls back to the single SportType setting.
                if (AppSettings.CustomAppSettings.SportTypes.Length == 2)
                {
                    var sport1 = AppSettings.CustomAppSettings.SportTypes[0].ToString();
                    var sport2 = AppSettings.CustomAppSettings.SportTypes[1].ToString();
                    allFixtures = allFixtures.Where(x => x.Sport == sport1 || x.Sport == sport2);
                }
                else
                {
                    // Each sport is compared through its enum name as text, because Fixture.Sport
                    // is stored as a string.
                    var sport = AppSettings.CustomAppSettings.SportType.ToString();
                    allFixtures = allFixtures.Where(x => x.Sport == sport);
                }

                return allFixtures
                    .OrderBy(x => x.GameStart)
                    .ToList();
            }

            // Without MyRugby or custom settings, every stored fixture is returned.
            return Connection.Table<Fixture>()
                .OrderBy(x => x.GameStart)
                .ToList();
        }

        /// <summary>
        /// The predicate is a Func rather than an expression, so every fixture row is read and then
        /// filtered in memory.
        /// </summary>
        public ICollection<Fixture> GetFixtures(Func<Fixture, bool> predicate)
        {
            return Connection.Table<Fixture>().Where(predicate).ToArray();
        }

        /// <summary>
        /// Searches the cached catalogue, not the database. It returns null for an unknown id.
        /// </summary>
        public StaticGameEvent? GetGameEvent(int gameEventId)
        {
            return GameEvents.FirstOrDefault(x => x.EventId == gameEventId);
        }

        /// <summary>
        /// Resolves a score label for one sport to its event. The abbreviations "conv" and "pen"
        /// are accepted in any case, besides full names.
        /// </summary>
        public StaticGameEvent? GetGameEvent(string sport, string score)
        {
            var longName = string.Empty;
            // For example, "PEN" becomes "pen", which sets longName to "Penalty". Any other label
            // leaves longName unmatched, so only the label itself is compared.
            switch (score.ToLower())
            {
                case "conv":
                    longName = "Conversion";
                    break;
                case "pen":
                    longName = "Penalty";
                    break;
            }

            // Filters by sport before matching by name. "try" for Rugby therefore resolves to
            // EventId 1 (5 points), and for RugbyLeague to EventId 17 (4 points). The first match
            // in catalogue order wins.
            return GameEvents
                .Where(x => x.Sport.EqualsAny(sport))
                .FirstOrDefault(x => x.Name.Equals(score, StringComparison.OrdinalIgnoreCase) ||
                                     x.Name.Equals(longName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// With selectableOnly set, only events whose Selectable flag is true are returned.
        /// Otherwise every event of the sport is returned, in catalogue order.
        /// </summary>
        public StaticGameEvent[] GetGameEvents(string sport, bool selectableOnly)
        {
            if (selectableOnly)
                return GameEvents
                    .Where(x => x.Sport.EqualsAny(sport) && x.Selectable)
                    .ToArray();

            return GameEvents
                .Where(x => x.Sport.EqualsAny(sport))
                .ToArray();
        }

        public ICollection<Point> GetMemberFixturePoints(int fixtureId, int memberId)
        {
            return Connection.Table<Point>()
                .Where(x => x.FixtureId == fixtureId && x.MemberId == memberId)
                .ToList();
        }

        /// <summary>
        /// Returns null when no point has the Id. DeletePoint passes that result on unchecked.
        /// </summary>
        public Point GetPoint(int pointId)
        {
            return Connection.Table<Point>().FirstOrDefault(x => x.Id == pointId);
        }

        /// <summary>
        /// Returns null when the team is not stored. HaveTeam gives the same answer as a bool.
        /// </summary>
        public Team GetTeam(int teamId)
        {
            return Connection.Table<Team>()
                .FirstOrDefault(x => x.Id == teamId);
        }

        /// <summary>
        /// Returns the team's points in one fixture, ordered by GameEventMinute so they read as a
        /// match timeline.
        /// </summary>
        public ICollection<Point> GetTeamFixturePoints(int fixtureId, int teamId)
        {
            return Connection.Table<Point>()
                .Where(x => x.FixtureId == fixtureId && x.TeamId == teamId)
                .OrderBy(x => x.GameEventMinute)
                .ToList();
        }

        public ICollection<Point> GetFixturePoints(int fixtureId)
        {
            return Connection.Table<Point>()
                .Where(x => x.FixtureId == fixtureId)
                .OrderBy(x => x.GameEventMinute)
                .ToList();
        }

        /// <summary>
        /// Reads every member of the team into an array and returns its length. TeamHasPlayers
        /// answers the existence question without building the array.
        /// </summary>
        public int GetTeamMemberCount(int teamId)
        {
            return Connection.Table<TeamMember>()
                .Where(x => x.TeamId == teamId)
                .ToArray()
                .Length;
        }

        /// <summary>
        /// Returns the team's members sorted by Name.
        /// </summary>
        public List<TeamMember> GetTeamPlayers(int teamId)
        {
            return Connection.Table<TeamMember>()
                .Where(x => x.TeamId == teamId)
                .OrderBy(x => x.Name)
                .ToList();
        }

        /// <summary>
        /// Works in two steps: it first collects the team ids linked to the fixture through
        /// TeamFixture, then loads the matching Team rows. A link whose Team row is missing is
        /// silently left out.
        /// </summary>
        public ICollection<Team> GetTeamsForFixture(int fixtureId)
        {
            var teamIds = Connection.Table<TeamFixture>()
                .Where(x => x.FixtureId == fixtureId)
                .ToArray()
                .Select(x => x.TeamId);

            return Connection.Table<Team>().Where(x => teamIds.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Checks existence without loading the fixture.
        /// </summary>
        public bool HasFixture(int fixtureId)
        {
            return Connection.Table<Fixture>().Any(x => x.Id == fixtureId);
        }

        /// <summary>
        /// Uses the same condition as FixturesResultedNotSentToApi, so this returns true exactly
        /// when that method would return a non-empty array.
        /// </summary>
        public bool HasMatchResultsNotSent()
        {
            return Connection.Table<Fixture>().Any(x =>
                x.GameCompleted.HasValue &&
                !x.GameScoreSubmittedToApi.HasValue &&
                (x.CanScoreAwayTeam || x.CanScoreHomeTeam || x.IsHomeTeamAdmin || x.IsAwayTeamAdmin));
        }

        /// <summary>
        /// Returns true when any team sheet is completed but has no sent time. It mirrors the
        /// submission filter in FixturesWithTeamSheetsNotSentToApi.
        /// </summary>
        public bool HasTeamSheetsNotSent()
        {
            return Connection.Table<TeamSheetSubmission>()
                .Any(x => x.IsTeamSheetCompleted && !x.TeamSheetSentToApi.HasValue);
        }

        public bool HaveTeam(int teamId)
        {
            return Connection.Table<Team>()
                .Any(x => x.Id == teamId);
        }

        /// <summary>
        /// Returns true when the fixture has at least one team linked through TeamFixture.
        /// </summary>
        public bool HaveTeamFixture(int fixtureId)
        {
            return Connection.Table<TeamFixture>()
                .Any(x => x.FixtureId == fixtureId);
        }

        /// <summary>
        /// Counts team-sheet rows for one fixture and one side whose original team is
        /// originalTeamId. Side is compared as its integer value on both sides of the comparison.
        /// </summary>
        public int NumberOfTeamMembersPlayingForThisFixture(int fixtureId, int originalTeamId, TeamSide side)
        {
            var members = Connection.Table<TeamSheetMember>()
                .Where(x => x.OrginalTeamId == originalTeamId && x.FixtureId == fixtureId &&
                            (int)x.Side == (int)side);

            return members.ToArray().Length;
        }

        /// <summary>
        /// Deletes the fixture with the given Id. An unknown Id does nothing.
        /// </summary>
        public void Remove(int id)
        {
            var item = Connection.Table<Fixture>().FirstOrDefault(x => x.Id == id);
            if (item == null) return;
            Connection.Delete(item);
        }

        /// <summary>
        /// Issues one parameterised DELETE for each id, with no shared transaction. An id that
        /// matches no fixture simply deletes nothing.
        /// </summary>
        public void RemoveFixturesByIds(int[] ids)
        {
            foreach (var id in ids)
                Connection.Execute("DELETE FROM Fixture WHERE Id = ?", id);
        }

        /// <summary>
        /// Deletes stored fixtures that are missing from fixtureIds, but only those starting at or
        /// after midnight of the local current date. A fixture that started yesterday is kept even
        /// when it is absent from the list.
        /// </summary>
        public void RemoveFixturesNotInList(int[] fixtureIds)
        {
            var existingFixtures = Connection.Table<Fixture>()
                .Where(x => !fixtureIds.Contains(x.Id) && x.GameStart >= DateTime.Now.Date)
                .ToArray();

            foreach (var fixture in existingFixtures)
                Connection.Delete(fixture);
        }

        /// <summary>
        /// Returns the remote ids that have no local fixture, in their input order. For example,
        /// remote {4, 7, 9} against local {7} gives {4, 9}, and a duplicate remote id appears in
        /// the result once for each time it was passed.
        /// </summary>
        public int[] FixturesNotLocally(int[] remoteFixtureIds)
        {
            var localIds = Connection.Table<Fixture>().Select(x => x.Id).ToArray();

            return remoteFixtureIds.Where(remoteId => !localIds.Contains(remoteId)).ToArray();
        }

        /// <summary>
        /// For one fixture and side, deletes every team-sheet member whose MemberId is not in
        /// memberIds. An empty collection clears that whole side.
        /// </summary>
        public void RemoveTeamSheetMembersNotInList(int fixtureId, ICollection<int> memberIds, TeamSide side)
        {
            var teamSheetMembers = Connection.Table<TeamSheetMember>()
                .Where(x => x.FixtureId == fixtureId && (int)x.Side == (int)side &&
                            !memberIds.Contains(x.MemberId))
                .ToArray();

            foreach (var member in teamSheetMembers)
                Connection.Delete(member);
        }

        /// <summary>
        /// Matches on MemberId and FixtureId only, so the first matching row is updated whatever
        /// its side or team. If no row matches, nothing happens.
        /// </summary>
        public void SetTeamSheetMemberFrontRow(bool isFrontRow, int fixtureId, int memberId)
        {
            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

            if (member == null) return;

            member.IsFrontRow = isFrontRow;

            Connection.Update(member);
        }

        /// <summary>
        /// Uses the same lookup as SetTeamSheetMemberFrontRow: no side or team filter, and no
        /// action when the member is not found.
        /// </summary>
        public void SetTeamSheetMemberIsStarting(bool isStarting, int fixtureId, int memberId)
        {
            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

            if (member == null) return;

            member.IsStarting = isStarting;

            Connection.Update(member);
        }

        /// <summary>
        /// Unlike the other setters, this one also matches GameTeamId. It therefore targets the
        /// member's row for the given team within the fixture.
        /// </summary>
        public void SetTeamSheetMemberIsCaptain(bool isCaptain, int fixtureId, int memberId, int teamId)
        {
            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.FixtureId == fixtureId && x.GameTeamId == teamId &&
                                     x.MemberId == memberId);

            if (member == null) return;

            member.IsCaptain = isCaptain;

            Connection.Update(member);
        }

        /// <summary>
        /// Returns null for a blank input. Otherwise it returns the first row of the fixture whose
        /// Position matches exactly, from either team.
        /// </summary>
        public TeamSheetMember GetTeamSheetMemberByPositionOrJersey(int fixtureId, string positionOrJersey)
        {
            if (positionOrJersey.IsNullOrWhiteSpace())
                return null;

            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.Position == positionOrJersey && x.FixtureId == fixtureId);

            return member;
        }

        /// <summary>
        /// Returns null for a blank name. The name must match exactly, within the given team and
        /// fixture.
        /// </summary>
        public TeamSheetMember GetTeamSheetMemberByName(int fixtureId, int teamId, string name)
        {
            if (name.IsNullOrWhiteSpace())
                return null;

            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.GameTeamId == teamId && x.Name == name && x.FixtureId == fixtureId);

            return member;
        }

        /// <summary>
        /// Moves a member to a new position, optionally sets whether they start, and then applies
        /// the same sport-based automatic flags as AddPlayerToTeamSheet.
        /// </summary>
        public void SetTeamSheetMemberPositionOrJersey(PlayerPositionOrJersey newPosition, int fixtureId, int memberId,
            bool? isStarting = null)
        {
            // A null newPosition clears the position and sets the order to 0.
            var positionOrder = newPosition?.Order ?? 0;
            var position = newPosition?.Value ?? "";

            // The fixture is loaded only so the sport branch below can be chosen. A missing
            // fixture falls back to an empty Fixture.
            var fixture = GetFixture(fixtureId) ?? new Fixture();
            var member = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

            if (member == null) return;

            member.Position = position;
            member.PositionOrder = positionOrder;

            // StartingPosition records the position only while the member is starting. An explicit
            // false sets it to null.
            if (isStarting.HasValue)
            {
                member.IsStarting = isStarting.Value;
                member.StartingPosition = isStarting == true ? position : null;
            }

            // The rugby rules run after isStarting, so they can override it. Passing false with
            // position "5" in rugby still ends with IsStarting true. The flags are never lowered
            // either: moving from "1" to "20" leaves IsFrontRow true.
            if (fixture.IsRugby())
            {
                if (RugbyTeamNumbersAutoFrontRow.Contains(position))
                    member.IsFrontRow = true;
                if (RugbyTeamNumbersAutoStarting.Contains(position))
                    member.IsStarting = true;
            }
            else if (fixture.SportType == SportType.RugbyLeague)
            {
                if (RugbyLeagueTeamNumbersAutoStarting.Contains(position))
                    member.IsStarting = true;
            }

            Connection.Update(member);
        }

        /// <summary>
        /// Checks existence without loading the members, which GetTeamMemberCount does load.
        /// </summary>
        public bool TeamHasPlayers(int teamId)
        {
            return Connection.Table<TeamMember>().Any(x => x.TeamId == teamId);
        }

        /// <summary>
        /// Goes through AddUpdate, so a point whose Id is not stored is inserted rather than
        /// rejected.
        /// </summary>
        public void UpdatePoint(Point point)
        {
            AddUpdate(point);
        }

        /// <summary>
        /// Unlike AddUpdateFixture, this only updates. A fixture that is not stored is not
        /// inserted.
        /// </summary>
        public void UpdateFixture(Fixture fixture)
        {
            Connection.Update(fixture);
        }

        #endregion

        /// <summary>
        /// Upserts by primary key. The IId constraint supplies Id for the Find lookup, and new()
        /// lets Find build the row object.
        /// </summary>
        public void AddUpdate<T>(T item) where T : class, IId, new()
        {
            var t = Connection.Find<T>(item.Id);

            if (t != null)
                Connection.Update(item);
            else
                Connection.Insert(item);
        }

        #region Api

        /// <summary>
        /// Projects every fixture to its Id and GameStart, ordered by GameStart.
        /// </summary>
        public BasicFixtureResponse[] GetBasicFixtures()
        {
            return Connection.Table<Fixture>()
                .Select(x => new BasicFixtureResponse
                {
                    GameStart = x.GameStart,
                    Id = x.Id
                })
                .OrderBy(x => x.GameStart)
                .ToArray();
        }

        /// <summary>
        /// Returns null when the member Id is not stored.
        /// </summary>
        public TeamMember GetMember(int memberId)
        {
            return Connection.Table<TeamMember>().FirstOrDefault(x => x.Id == memberId);
        }

        #endregion
    }
}
