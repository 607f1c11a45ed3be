using System.Net.Http.Json;
using GarmeRen.Extensions;
using Sporty.Shared.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Microsoft.Extensions.Logging;
using GardaRia.Dal.Repository;
using SQLite;
using Sporty.Application.Dal.Repository;

namespace Sporty.Shared.Dal.Repository;

/// <summary>
/// Repository for officials.
/// </summary>
public class OfficialsRepository : BaseRepository<OfficialsRepository>
{
    /// <summary>
    /// The game events.
    /// </summary>
    private static StaticGameEvent[] _gameEvents;

    /// <summary>
    /// Gets the game events, the fixed list followed by any further game event types.
    /// </summary>
    /// <returns>
    /// </returns>
    private static StaticGameEvent[] GameEvents
    {
        get
        {
            // A non-null cache is returned as is; the array is shared, so callers that change an
            // element change it for every later caller.
            if (_gameEvents != null)
            {
                return _gameEvents;
            }

            // Event ids here are fixed and must not be reused; any GameEventType whose value
            // matches one of these ids is skipped below, so this list wins over the enum's name,
            // points and selectable flag for that id.
            var staticGameEvents = new List<StaticGameEvent>
            {
                new() { EventId = 13, Name = "Goal", SportId = 21, Sport = "Netball", Points = 1 },
                new() { EventId = 14, Name = "Miss", SportId = 21, Sport = "Netball" },
                new() { EventId = 16, Name = "SubOff", SportId = 21, Sport = "Netball" },
                new() { EventId = 15, Name = "SubOn", SportId = 21, Sport = "Netball" },
                new() { EventId = 1, Name = "Try", SportId = 24, Sport = "Rugby", Points = 5 },
                new() { EventId = 6, Name = "Yellow", SportId = 24, Sport = "Rugby" },
                new() { EventId = 8, Name = "Blue", SportId = 24, Sport = "Rugby" },
                new() { EventId = 2, Name = "Conversion", SportId = 24, Sport = "Rugby", Points = 2 },
                new() { EventId = 4, Name = "Drop Goal", SportId = 24, Sport = "Rugby", Points = 3 },
                new() { EventId = 5, Name = "Penalty Try", SportId = 24, Sport = "Rugby", Points = 7 },
                new() { EventId = 3, Name = "Penalty", SportId = 24, Sport = "Rugby", Points = 3 },
                new() { EventId = 7, Name = "Red", SportId = 24, Sport = "Rugby" },
                new() { EventId = 9, Name = "Run", SportId = 29, Sport = "Softball", Points = 1 },
                new() { EventId = 10, Name = "Out", SportId = 29, Sport = "Softball" },
                new() { EventId = 11, Name = "Ball", SportId = 29, Sport = "Softball" },
                new() { EventId = 12, Name = "Strike", SportId = 29, Sport = "Softball" },
                new() { EventId = 26, Name = "TieBreaker", SportId = 29, Sport = "Softball" },
                new() { EventId = 17, Name = "Try", SportId = 25, Sport = "RugbyLeague", Points = 4 },
                new() { EventId = 18, Name = "Penalty Try", SportId = 25, Sport = "RugbyLeague", Points = 4 },
                new() { EventId = 19, Name = "Conversion", SportId = 25, Sport = "RugbyLeague", Points = 2 },
                new() { EventId = 20, Name = "Penalty", SportId = 25, Sport = "RugbyLeague", Points = 2 },
                new() { EventId = 21, Name = "Field Goal", SportId = 25, Sport = "RugbyLeague", Points = 1 },
                new() { EventId = 22, Name = "Sin Bin", SportId = 25, Sport = "RugbyLeague", Points = 0 },
                new() { EventId = 23, Name = "Send Off", SportId = 25, Sport = "RugbyLeague", Points = 0 },
                new() { EventId = 49, Name = "Sub Off", SportId = 25, Sport = "RugbyLeague", Points = 0 },
                new() { EventId = 50, Name = "Sub On", SportId = 25, Sport = "RugbyLeague", Points = 0 },
                new() { EventId = 28, Name = "SoftballBattingSubstitutionOn", SportId = 29, Sport = "Softball" },
                new() { EventId = 29, Name = "SoftballBattingSubstitutionOff", SportId = 29, Sport = "Softball" },
                new() { EventId = 30, Name = "SoftballFieldingSubstitutionOn", SportId = 29, Sport = "Softball" },
                new() { EventId = 31, Name = "SoftballFieldingSubstitutionOff", SportId = 29, Sport = "Softball" },
                new() { EventId = 32, Name = "SoftballDesignatedRunnerOn", SportId = 29, Sport = "Softball" },
                new() { EventId = 33, Name = "SoftballDesignatedRunnerOff", SportId = 29, Sport = "Softball" },
            };

            // Only enum entries whose id is not already in the fixed list are appended, so the
            // result never holds two entries with the same EventId and the fixed entries keep
            // their order at the front.
            foreach (var gameEvent in Ardalis.SmartEnum.SmartEnum<Shared.Enums.GameEventType, int>.List)
            {
                if (!staticGameEvents.Any(x => x.EventId == gameEvent.Value))
                {
                    staticGameEvents.Add(new StaticGameEvent()
                    {
                        EventId = gameEvent.Value,
                        Name = gameEvent.DisplayName,
                        SportId = (int)gameEvent.SportType,
                        Sport = gameEvent.SportType.ToString(),
                        Points = gameEvent.Points,
                        Selectable = gameEvent.Selectable,
                    });
                }
            }

            // The list is built once and cached for the life of the process; later changes to the
            // enum are not seen until restart. The check and the assignment are not locked, so two
            // threads may both build it, and the second array simply replaces the first.
            _gameEvents = staticGameEvents.ToArray();
            return _gameEvents;
        }
    }

    /// <summary>
    /// The rugby team numbers auto front row.
    /// </summary>
    private static readonly string[] RugbyTeamNumbersAutoFrontRow = ["1", "2", "3", "16", "17"];

    /// <summary>
    /// The rugby team numbers auto starting.
    /// </summary>
    private static readonly string[] RugbyTeamNumbersAutoStarting = Enumerable.Range(1, 15).Select(x => x.ToString()).ToArray();

    /// <summary>
    /// Rugby league starting jerseys are "1" to "13", against "1" to "15" for rugby union.
    /// </summary>
    private static readonly string[] RugbyLeagueTeamNumbersAutoStarting = Enumerable.Range(1, 13).Select(x => x.ToString()).ToArray();

    /// <summary>
    /// Initializes a new instance of the <see cref="OfficialsRepository" /> class.
    /// </summary>
    public OfficialsRepository()
    {
        SetupTables();
    }

    public OfficialsRepository(SQLiteConnection connection)
    {
        Connection = connection;
        SetupTables();
    }

    /// <summary>
    /// Adds the.
    /// </summary>
    /// <typeparam name="T">Typeof t</typeparam>
    /// <param name="item">The item.</param>
    public void Add<T>(T item)
    {
        Connection.Insert(item);
    }

    /// <summary>
    /// Adds the player to team sheet.
    /// </summary>
    /// <param name="member">The member.</param>
    public void AddPlayerToTeamSheet(TeamSheetMember member)
    {
        // A missing fixture falls back to an empty Fixture, so no automatic flags are set and the
        // member is still inserted.
        var fixture = Connection.Table<Fixture>().FirstOrDefault(x => x.Id == member.FixtureId) ?? new Fixture();

        // Rugby front row and starting.
        if (RugbyTeamNumbersAutoFrontRow.Contains(member.Position) && fixture.IsRugby())
        {
            member.IsFrontRow = true;
        }

        if (RugbyTeamNumbersAutoStarting.Contains(member.Position) && fixture.IsRugby())
        {
            member.IsStarting = true;
        }

        // Rugby league starting.
        if (RugbyLeagueTeamNumbersAutoStarting.Contains(member.Position) && fixture.SportType == GarmeRen.General.SportType.RugbyLeague)
        {
            member.IsStarting = true;
        }

        if (RugbyLeagueTeamNumbersAutoStarting.Contains(member.Position) && fixture.SportType == GarmeRen.General.SportType.WomensRugbyLeague)
        {
            member.IsStarting = true;
        }

        if (RugbyLeagueTeamNumbersAutoStarting.Contains(member.Position) && fixture.SportType == GarmeRen.General.SportType.WheelchairRugbyLeague)
        {
            member.IsStarting = true;
        }

        // Insert always adds a new row; calling this twice for the same member and fixture gives
        // two team sheet rows.
        Connection.Insert(member);
    }

    /// <summary>
    /// Adds the or updates this item.
    /// </summary>
    /// <param name="team">The team.</param>
    public void AddUpdateTeam(Team team)
    {
        AddUpdate(team);
    }

    /// <summary>
    /// Adds the update team fixture entry.
    /// </summary>
    /// <param name="teamFixture">The team fixture.</param>
    public void AddUpdateTeamFixture(TeamFixture teamFixture)
    {
        // The whole TeamFixture table is read into memory before the match on team and fixture;
        // the pair is treated as the key, and the stored row id is copied so Update hits that row.
        var existing = Connection.Table<TeamFixture>()?.ToArray()?.FirstOrDefault(x => x.TeamId == teamFixture.TeamId && x.FixtureId == teamFixture.FixtureId);
        if (existing is not null)
        {
            teamFixture.Id = existing.Id;
            Connection.Update(teamFixture);
        }
        else
        {
            Connection.Insert(teamFixture);
        }
    }

    /// <summary>
    /// Adds the update team member.
    /// </summary>
    /// <param name="teamMember">The team member.</param>
    public void AddUpdateTeamMember(TeamMember teamMember)
    {
        AddUpdate(teamMember);
    }

    /// <summary>
    /// Clears the officials.
    /// </summary>
    public void ClearOfficials()
    {
        // Clears all officials tables except FixtureSoftballSetting and TeamSheetSubmission, which
        // SetupTables also creates.
        Connection.DeleteAll<Point>();
        Connection.DeleteAll<TeamMember>();
        Connection.DeleteAll<Team>();
        Connection.DeleteAll<TeamSheetMember>();
        Connection.DeleteAll<TeamFixture>();
    }

    /// <summary>
    /// Deletes the point.
    /// </summary>
    /// <param name="pointId">The point identifier.</param>
    public void DeletePoint(int pointId)
    {
        // GetPoint gives null for an unknown id, which is then passed to Delete.
        var point = GetPoint(pointId);
        Connection.Delete(point);
    }

    /// <summary>
    /// Deletes the points.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    public void DeletePoints(int fixtureId)
    {
        // The query is enumerated while rows are deleted one by one, each as its own statement.
        var points = Connection.Table<Point>()
            .Where(x => x.FixtureId == fixtureId);

        foreach (var point in points)
        {
            Connection.Delete(point);
        }
    }

    /// <summary>
    /// Deletes the points for team.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="teamId">The team identifier.</param>
    public void DeletePointsForTeam(int fixtureId, int teamId)
    {
        var points = Connection.Table<Point>()
            .Where(x => x.FixtureId == fixtureId && x.TeamId == teamId);

        foreach (var point in points)
        {
            Connection.Delete(point);
        }
    }

    /// <summary>
    /// Deletes the team members.
    /// </summary>
    /// <param name="teamId">The team identifier.</param>
    public void DeleteTeamMembers(int teamId)
    {
        // Removes members of one team directly in SQL without loading the rows first.
        Connection.Execute("DELETE FROM TeamMember WHERE TeamId=?", teamId);
    }

    /// <summary>
    /// Deletes the teams for fixture.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    public void DeleteTeamsForFixture(int fixtureId)
    {
        // Removes only the team-to-fixture links; Team rows and their members stay.
        Connection.Table<TeamFixture>().Delete(x => x.FixtureId == fixtureId);
    }

    /// <summary>
    /// Gets the game event.
    /// </summary>
    /// <param name="gameEventId">The game event identifier.</param>
    /// <returns>
    /// </returns>
    public StaticGameEvent GetGameEvent(int gameEventId)
    {
        // Returns null when no event has this id.
        return GameEvents.FirstOrDefault(x => x.EventId == gameEventId);
    }

    /// <summary>
    /// Gets the game event.
    /// </summary>
    /// <param name="sport">The sport.</param>
    /// <param name="score">The score.</param>
    /// <returns>
    /// </returns>
    public StaticGameEvent GetGameEvent(string sport, string score)
    {
        var longName = "";

        // "conv" and "pen" are short forms; the event is found by either the given text or its
        // long name, compared without case. With any other text longName stays empty.
        switch (score.ToLower())
        {
            case "conv":
                longName = "Conversion";
                break;
            case "pen":
                longName = "Penalty";
                break;
        }

        // Spaces and brackets are stripped so a display name such as "Rugby League" can match the
        // sport key "RugbyLeague".
        var sportNoSpaces = sport.Replace(" ", "").Replace("(", "").Replace(")", "");

        return GameEvents.Where(x => x.Sport.EqualsAny(sportNoSpaces))
            .FirstOrDefault(x => x.Name.Equals(score, StringComparison.OrdinalIgnoreCase) || x.Name.Equals(longName, StringComparison.OrdinalIgnoreCase));
    }

    public StaticGameEvent GetGameEvent(Fixture fixture, string score)
    {
        // Set-based sports share the Generic events instead of events of their own sport.
        if (fixture.SportType.IsSetBasedSport())
        {
            return GameEvents.FirstOrDefault(x => x.SportId == (int)GarmeRen.General.SportType.Generic && x.Name.Equals(score, StringComparison.OrdinalIgnoreCase));
        }

        // Matches on the sport id, not the sport name; returns null when the sport has no event of
        // that name.
        return GameEvents.Where(x => x.SportId == (int)fixture.SportType)
            .FirstOrDefault(x => x.Name.Equals(score, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Gets the game events.
    /// </summary>
    /// <param name="sport">The sport.</param>
    /// <param name="selectableOnly">Only include selectable events.</param>
    /// <returns>
    /// </returns>
    public StaticGameEvent[] GetGameEvents(string sport, bool selectableOnly)
    {
        // Same stripping as GetGameEvent, so both lookups agree on sport names.
        var sportNoSpaces = sport.Replace(" ", "").Replace("(", "").Replace(")", "");
        var events = selectableOnly
            ? GameEvents.Where(x => x.Sport.EqualsAny(sportNoSpaces) && x.Selectable).ToList()
            : GameEvents.Where(x => x.Sport.EqualsAny(sportNoSpaces)).ToList();

        // A sport with no events, or none selectable, still gets one generic point event so the
        // caller never receives an empty array. Its Sport keeps the caller's unstripped name.
        if (events.Count == 0)
        {
            events.Add(new StaticGameEvent { EventId = Enums.GameEventType.GenericPoint.Value, Name = Enums.GameEventType.GenericPoint.DisplayName, Sport = sport, Points = Enums.GameEventType.GenericPoint.Points, Selectable = selectableOnly, SportId = (int)GarmeRen.General.SportType.Generic });
        }

        return events.ToArray();
    }

    /// <summary>
    /// Gets the fixture points.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="memberId">The member id.</param>
    /// <returns>
    /// </returns>
    public ICollection<Point> GetMemberFixturePoints(int fixtureId, int memberId)
    {
        return Connection.Table<Point>()
            .Where(x => x.FixtureId == fixtureId && x.MemberId == memberId).ToList();
    }

    /// <summary>
    /// Gets the point.
    /// </summary>
    /// <param name="pointId">The point identifier.</param>
    /// <returns>
    /// </returns>
    public Point GetPoint(int pointId)
    {
        var points = Connection.Table<Point>()
            .Where(x => x.Id == pointId);

        return points.FirstOrDefault();
    }

    /// <summary>
    /// Gets the team.
    /// </summary>
    /// <param name="teamId">The team identifier.</param>
    /// <returns>
    /// </returns>
    public Team GetTeam(int teamId)
    {
        var teams = Connection.Table<Team>()
            .Where(x => x.Id == teamId);

        return teams.FirstOrDefault();
    }

    /// <summary>
    /// Gets the team fixture points.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="teamId">The team identifier.</param>
    /// <returns>
    /// </returns>
    public ICollection<Point> GetTeamFixturePoints(int fixtureId, int teamId)
    {
        // Sorted by the minute of the event so the list reads in match order; GetFixturePoints
        // does the same for both teams.
        var points = Connection.Table<Point>()
            .Where(x => x.FixtureId == fixtureId && x.TeamId == teamId)
            .OrderBy(x => x.GameEventMinute);

        return points.ToList();
    }

    public ICollection<Point> GetFixturePoints(int fixtureId)
    {
        var points = Connection.Table<Point>()
            .Where(x => x.FixtureId == fixtureId)
            .OrderBy(x => x.GameEventMinute);

        return points.ToList();
    }

    /// <summary>
    /// Gets the team member count.
    /// </summary>
    /// <param name="teamId">The team identifier.</param>
    /// <returns>
    /// </returns>
    public int GetTeamMemberCount(int teamId)
    {
        // Loads the rows to count them; an unknown team gives 0.
        return Connection.Table<TeamMember>().Where(x => x.TeamId == teamId).ToArray().Length;
    }

    /// <summary>
    /// Gets the team players.
    /// </summary>
    /// <param name="teamId">The team id.</param>
    /// <returns>List&lt;TeamMember&gt;.</returns>
    public List<TeamMember> GetTeamPlayers(int teamId)
    {
        var teamMembers = Connection.Table<TeamMember>()
            .Where(x => x.TeamId == teamId)
            .OrderBy(x => x.Name);

        return teamMembers.ToList();
    }

    /// <summary>
    /// The stored fixtures, as the fixture repository keeps them (in start order).
    /// </summary>
    public List<Fixture> GetFixtures() => FixtureRepository.Current.GetFixtures();

    /// <summary>
    /// Gets the teams for fixture.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <returns>
    /// </returns>
    public ICollection<Team> GetTeamsForFixture(int fixtureId)
    {
        // ToArray runs the first query before the ids are used in the second one; a fixture with
        // no links gives an empty list.
        var teamIds = Connection.Table<TeamFixture>()
            .Where(x => x.FixtureId == fixtureId)
            .ToArray()
            .Select(x => x.TeamId);

        var teams = Connection.Table<Team>()
            .Where(x => teamIds.Contains(x.Id));

        return teams.ToList();
    }

    /// <summary>
    /// Determines whether [has team fixtures not sent].
    /// </summary>
    /// <returns>
    /// </returns>
    public bool HasTeamSheetsNotSent()
    {
        // True when a sheet is completed but has no sent time recorded yet.
        return Connection.Table<TeamSheetSubmission>().Any(x => x.IsTeamSheetCompleted && !x.TeamSheetSentToApi.HasValue);
    }

    /// <summary>
    /// Determines whether [contains team] [the specified team identifier].
    /// </summary>
    /// <param name="teamId">The team identifier.</param>
    /// <returns>
    /// </returns>
    public bool HaveTeam(int teamId)
    {
        return Connection.Table<Team>().Any(x => x.Id == teamId);
    }

    /// <summary>
    /// Haves the team fixture.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <returns>
    /// </returns>
    public bool HaveTeamFixture(int fixtureId)
    {
        return Connection.Table<TeamFixture>().Any(x => x.FixtureId == fixtureId);
    }

    /// <summary>
    /// Numbers the team members playing for this fixture.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="originalTeamId">The original team identifier.</param>
    /// <param name="side">The side.</param>
    /// <returns>
    /// </returns>
    public int NumberOfTeamMembersPlayingForThisFixture(int fixtureId, int originalTeamId, GarmeRen.Officials.TeamSide side)
    {
        // Counts by the original team and side, so a player listed on the other side is not
        // counted.
        return Connection.Table<TeamSheetMember>().Where(x => x.OrginalTeamId == originalTeamId && x.FixtureId == fixtureId && x.Side == side).ToArray().Length;
    }

    /// <summary>
    /// Removes the team sheet members of the side that are not in the list.
    /// </summary>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="memberIds">The member identifiers to keep.</param>
    /// <param name="side">The side.</param>
    public void RemoveTeamSheetMembersNotInList(int fixtureId, ICollection<int> memberIds, GarmeRen.Officials.TeamSide side)
    {
        // An empty memberIds list removes every member of that side for the fixture. Rows are
        // loaded first, then deleted.
        var teamSheetMembers = Connection.Table<TeamSheetMember>()
            .Where(x => x.FixtureId == fixtureId && x.Side == side && !memberIds.Contains(x.MemberId))
            .ToArray();

        foreach (var teamSheetMember in teamSheetMembers)
        {
            Connection.Delete(teamSheetMember);
        }
    }

    /// <summary>
    /// Sets the team sheet member front row.
    /// </summary>
    /// <param name="isFrontRow">if set to <c>true</c> [is front row].</param>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="memberId">The member identifier.</param>
    public void SetTeamSheetMemberFrontRow(bool isFrontRow, int fixtureId, int memberId)
    {
        // Matched on member and fixture only, so when a member appears on both sides only the
        // first row found is changed. A missing row is silently ignored, as in the other setters.
        var teamSheetMember = Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

        if (teamSheetMember != null)
        {
            teamSheetMember.IsFrontRow = isFrontRow;
            Connection.Update(teamSheetMember);
        }
    }

    /// <summary>
    /// Sets the team sheet member is starting.
    /// </summary>
    /// <param name="isStarting">if set to <c>true</c> [is starting].</param>
    /// <param name="fixtureId">The fixture identifier.</param>
    /// <param name="memberId">The member identifier.</param>
    public void SetTeamSheetMemberIsStarting(bool isStarting, int fixtureId, int memberId)
    {
        var teamSheetMember = Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

        if (teamSheetMember != null)
        {
            teamSheetMember.IsStarting = isStarting;
            Connection.Update(teamSheetMember);
        }
    }

    public void SetTeamSheetMemberIsCaptain(bool isCaptain, int fixtureId, int memberId, int teamId)
    {
        // Captain and goalkeeper are matched on the game team as well, so the same member can
        // differ between teams.
        var teamSheetMember = Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.FixtureId == fixtureId && x.GameTeamId == teamId && x.MemberId == memberId);

        if (teamSheetMember != null)
        {
            teamSheetMember.IsCaptain = isCaptain;
            Connection.Update(teamSheetMember);
        }
    }

    public void SetTeamSheetMemberIsGoalkeeper(bool isGoalkeeper, int fixtureId, int memberId, int teamId)
    {
        var teamSheetMember = Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.FixtureId == fixtureId && x.GameTeamId == teamId && x.MemberId == memberId);

        if (teamSheetMember != null)
        {
            teamSheetMember.IsGoalkeeper = isGoalkeeper;
            Connection.Update(teamSheetMember);
        }
    }

    /// <summary>
    /// Gets the team sheet member.
    /// </summary>
    /// <param name="fixtureId">The fixture id.</param>
    /// <param name="positionOrJersey">The position.</param>
    /// <returns>TeamSheetMember.</returns>
    public TeamSheetMember GetTeamSheetMemberByPositionOrJersey(int fixtureId, string positionOrJersey)
    {
        // Blank input returns null rather than matching rows whose position is empty.
        if (positionOrJersey.IsNullOrWhiteSpace())
        {
            return null;
        }

        // Not filtered by team, so the first row with this position in the fixture is returned
        // whatever its side.
        return Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.Position == positionOrJersey && x.FixtureId == fixtureId);
    }

    /// <summary>
    /// Gets the team sheet member by name.
    /// </summary>
    /// <param name="fixtureId">The fixture id.</param>
    /// <param name="teamId">The team id.</param>
    /// <param name="name">The name.</param>
    /// <returns>TeamSheetMember.</returns>
    public TeamSheetMember GetTeamSheetMemberByName(int fixtureId, int teamId, string name)
    {
        if (name.IsNullOrWhiteSpace())
        {
            return null;
        }

        return Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.GameTeamId == teamId && x.Name == name && x.FixtureId == fixtureId);
    }

    public void SetTeamSheetMemberPositionOrJersey(Dto.PlayerPositionOrJersey newPosition, int fixtureId, int memberId, bool? isStarting = null)
    {
        // A null position clears the member's position to an empty string and its order to 0.
        var teamSheetMemberPositionOrder = newPosition?.Order ?? 0;
        var teamSheetMemberPosition = newPosition?.Value ?? "";
        // Looked up before the member check; when no fixture exists, an empty Fixture is used
        // below, so no automatic flags are set.
        var fixture = Connection.Table<Fixture>().FirstOrDefault(x => x.Id == fixtureId) ?? new Fixture();

        var teamSheetMember = Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);

        if (teamSheetMember == null)
        {
            return;
        }

        teamSheetMember.Position = teamSheetMemberPosition;
        teamSheetMember.PositionOrder = teamSheetMemberPositionOrder;

        if (isStarting.HasValue)
        {
            teamSheetMember.IsStarting = isStarting.Value;
            // A starting player keeps the position he started in; marking a member as not starting
            // drops it.
            if (isStarting == true)
            {
                teamSheetMember.StartingPosition = teamSheetMemberPosition;
            }
            else
            {
                teamSheetMember.StartingPosition = null;
            }
        }

        // The jersey rules run after isStarting, so a rugby jersey in "1" to "15" is marked
        // starting even when false was passed. Flags are only set, never cleared, so moving out of
        // the front row keeps IsFrontRow.
        if (fixture.IsRugby())
        {
            if (RugbyTeamNumbersAutoFrontRow.Contains(teamSheetMemberPosition))
            {
                teamSheetMember.IsFrontRow = true;
            }

            if (RugbyTeamNumbersAutoStarting.Contains(teamSheetMemberPosition))
            {
                teamSheetMember.IsStarting = true;
            }
        }
        else if (fixture.SportType == GarmeRen.General.SportType.RugbyLeague || fixture.SportType == GarmeRen.General.SportType.WomensRugbyLeague || fixture.SportType == GarmeRen.General.SportType.WheelchairRugbyLeague)
        {
            if (RugbyLeagueTeamNumbersAutoStarting.Contains(teamSheetMemberPosition))
            {
                teamSheetMember.IsStarting = true;
            }
        }

        Connection.Update(teamSheetMember);
    }

    /// <summary>
    /// Teams the have players.
    /// </summary>
    /// <param name="teamId">The team id.</param>
    /// <returns>
    /// </returns>
    public bool TeamHasPlayers(int teamId)
    {
        return Connection.Table<TeamMember>().Any(x => x.TeamId == teamId);
    }

    /// <summary>
    /// Updates the point.
    /// </summary>
    /// <param name="point">The point.</param>
    public void UpdatePoint(Point point)
    {
        AddUpdate(point);
    }

    /// <summary>
    /// Adds the or updates an item in the db.
    /// </summary>
    /// <typeparam name="T">The entity type.</typeparam>
    /// <param name="item">The item.</param>
    public void AddUpdate<T>(T item) where T : class, Interfaces.IId, new()
    {
        // Find by id decides insert or update; a new item whose id is still the default 0 is
        // inserted.
        if (Connection.Find<T>(item.Id) is not null)
        {
            Connection.Update(item);
        }
        else
        {
            Connection.Insert(item);
        }
    }

    /// <summary>
    /// Setups the tables.
    /// </summary>
    private void SetupTables()
    {
        // CreateTable adds missing tables and columns and leaves existing data, so it runs on
        // every construction.
        Connection.CreateTable<Point>();
        Connection.CreateTable<TeamMember>();
        Connection.CreateTable<Team>();
        Connection.CreateTable<TeamSheetMember>();
        Connection.CreateTable<TeamFixture>();
        Connection.CreateTable<FixtureSoftballSetting>();
        Connection.CreateTable<TeamSheetSubmission>();
    }

    /// <summary>
    /// Member.
    /// </summary>
    /// <param name="memberId">The member id.</param>
    /// <returns>TeamMember.</returns>
    public TeamMember GetMember(int memberId)
    {
        return Connection.Table<TeamMember>().FirstOrDefault(t => t.Id == memberId);
    }

    /// <summary>
    /// Sets the member player image.
    /// </summary>
    /// <param name="playerImage">The player image.</param>
    /// <param name="memberId">The player id.</param>
    public void SetMemberPlayerImage(string playerImage, int memberId)
    {
        var member = GetMember(memberId);
        if (member == null)
        {
            return;
        }

        // Skips the write when the image is unchanged, using ordinal comparison; two nulls count
        // as equal.
        if (string.Equals(member.PlayerImage, playerImage))
        {
            return;
        }

        member.PlayerImage = playerImage;
        Connection.Update(member);
    }
}
