/*
 * Reads and writes rugby league lineup rows in local storage, keyed by fixture. Each read first
 * looks up the fixture and returns an empty array unless its sport type passes IsRugbyLeague.
 * LineupForTeamFixtureOrDefault inserts thirteen rows from DefaultPositions on the first read of
 * an empty fixture. LineupForTeamFixtureDto, AdditionalPositionForTeamMember and
 * AdditionalPositions all go through that path, so calling any of them can write to the database.
 * Updates either copy member ids onto stored rows matched by Id or write whole rows back, and
 * DeleteForFixture removes a fixture's rows with raw SQL.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Mapster;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;

#endregion

namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the RugbyLeagueLineup entity
/// </summary>
public class RugbyLeagueLineupStore : GenericStore<RugbyLeagueLineupStore, RugbyLeagueLineup>
{
    /// <summary>
    ///     Loads the stored lineup for the fixture
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <returns></returns>
    public RugbyLeagueLineup[] LineupForTeamFixture(int fixtureId)
    {
        // When no fixture matches, fixture is null and the check below tests SportType.Unknown
        // instead.
        var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
        var isRugbyLeague = (fixture?.SportType ?? GarmeRen.General.SportType.Unknown).IsRugbyLeague();
        if (!isRugbyLeague)
        {
            // Returns an empty array rather than null, so callers can loop over the result without
            // a null check.
            return [];
        }

        // This variant never seeds rows, so a rugby league fixture with nothing stored gives an
        // empty array.
        return Table.Where(x => x.FixtureId == fixtureId).ToArray();
    }

    /// <summary>
    ///     Loads lineup from database, or the default positions lineup if no db record exists for fixture
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <returns></returns>
    public RugbyLeagueLineup[] LineupForTeamFixtureOrDefault(int fixtureId)
    {
        var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
        var isRugbyLeague = (fixture?.SportType ?? GarmeRen.General.SportType.Unknown).IsRugbyLeague();
        if (!isRugbyLeague)
        {
            return [];
        }
        
        var dbData = Table.Where(x => x.FixtureId == fixtureId).ToArray();
        // Seeding happens only when the fixture has no rows at all. If only some rows remain, they
        // are returned as they are and not refilled.
        if (dbData.Length == 0)
        {
            // AddDefaults inserts the rows, so this read has a database side effect.
            dbData = AddDefaults(fixtureId);
        }

        return dbData;
    }

    /// <summary>
    /// Matches on both fixture and member. It returns null when the member is not on that fixture's
    /// team sheet, and the caller then leaves the display text unset.
    /// </summary>
    private TeamSheetMember? GetTeamSheetMember(int fixtureId, int memberId)
    {
        return Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
    }

    /// <summary>
    ///     Loads the default lineup for team with an empty player name, and update with team members if any
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <returns></returns>
    public RugbyLeagueLineupDto[] LineupForTeamFixtureDto(int fixtureId)
    {
        var all = LineupForTeamFixtureOrDefault(fixtureId);

        var list = new List<RugbyLeagueLineupDto>();
        foreach (var lineupRecord in all)
        {
            // Mapster copies matching properties, and the display texts are filled in below.
            var row = lineupRecord.Adapt<RugbyLeagueLineupDto>();

            if (lineupRecord.MemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineupRecord.MemberId.Value);
                if (member != null)
                {
                    // For example, Position "Prop" and Name "Sam" give "(Prop) Sam".
                    row.PlayerDisplayText = $"({member.Position}) {member.Name}";
                }
            }

            if (lineupRecord.SubMemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineupRecord.SubMemberId.Value);
                if (member != null)
                {
                    row.SubPlayerDisplayText = $"({member.Position}) {member.Name}";
                }
            }

            list.Add(row);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Keys are position numbers 1 to 13, and a new dictionary is built on each call.
    /// </summary>
    public Dictionary<int, string> DefaultPositions()
    {
        // https://en.wikipedia.org/wiki/Rugby_league_positions
        return new()
        {
            { 1, "Fullback" },
            { 2, "Wing" },
            { 3, "Centre" },
            { 4, "Centre" },
            { 5, "Wing" },
            { 6, "Stand Off" },
            { 7, "Scrum-half" },
            { 8, "Prop" },
            { 9, "Hooker" },
            { 10, "Prop" },
            { 11, "Second-Row" },
            { 12, "Second-Row" },
            { 13, "Loose Forward" }
        };
    }

    /// <summary>
    /// Seeded rows carry only the fixture, position number and position name; MemberId and
    /// SubMemberId stay unset.
    /// </summary>
    private RugbyLeagueLineup[] AddDefaults(int fixtureId)
    {
        var positions = DefaultPositions();
        var list = new List<RugbyLeagueLineup>();
        foreach (var kv in positions)
        {
            var row = new RugbyLeagueLineup()
            {
                FixtureId = fixtureId,
                PositionName = kv.Value,
                PositionNumber = kv.Key
            };

            Connection.Insert(row);
            list.Add(row);
        }

        return list.ToArray();
    }

    public AdditionalPositionDto? AdditionalPositionForTeamMember(int fixtureId, int memberId)
    {
        // Only the first row holding the member is used, so a member listed in several positions
        // reports just one of them.
        var positions = LineupForTeamFixtureOrDefault(fixtureId)
            .FirstOrDefault(x => x.MemberId == memberId);

        if (positions == null)
        {
            return null;
        }

        return new AdditionalPositionDto()
        {
            MemberId = positions.MemberId ?? 0,
            AdditionalPosition1 = positions.PositionName
        };
    }

    /// <summary>
    /// Loads lineup for team members who have additional positions
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <returns></returns>
    public AdditionalPositions AdditionalPositions(int fixtureId)
    {
        // Rows with no main member are dropped, so sub members alone are not reported.
        var dbData = LineupForTeamFixtureOrDefault(fixtureId)
            .Where(x => x.MemberId != null)
            .ToArray();

        var positions = new AdditionalPositions();
        foreach (var file in dbData)
        {
            // LineUpRecord keeps the stored row next to the DTO values taken from it.
            positions.Add(new AdditionalPositionDto()
            {
                MemberId = file.MemberId ?? 0,
                AdditionalPosition1 = file.PositionName,
                LineUpRecord = file
            });
        }

        return positions;
    }

    public void UpdateLineUpForFixture(IRugbyLeagueLineup[]? lineup)
    {
        if (lineup == null)
        {
            return;
        }

        foreach (var dto in lineup)
        {
            // Runs one query per item. Items whose Id matches no stored row are skipped without
            // error.
            var update = Table.FirstOrDefault(x => x.Id == dto.Id);
            if (update != null)
            {
                // Only MemberId and SubMemberId are copied, so the position number and name keep
                // their stored values.
                update.MemberId = dto.MemberId;
                update.SubMemberId = dto.SubMemberId;
                Connection.Update(update);
            }
        }
    }

    public void UpdateLineUpForFixture(RugbyLeagueLineup[]? lineup)
    {
        if (lineup == null)
        {
            return;
        }

        foreach (var dto in lineup)
        {
            // Each supplied row is written in full, replacing every stored field for that row.
            Connection.Update(dto);
        }
    }

    /// <summary>
    ///     Deletes the current lineup based on a specific fixtureId
    /// </summary>
    /// <param name="fixtureId">the identifier of the target fixture</param>
    public void DeleteForFixture(int fixtureId)
    {
        // The ? placeholder is bound to fixtureId by Execute, so the id is passed as a parameter
        // rather than built into the SQL text.
        var query = "DELETE FROM RugbyLeagueLineup WHERE FixtureId=?";
        Connection.Execute(query, fixtureId);
    }
}
