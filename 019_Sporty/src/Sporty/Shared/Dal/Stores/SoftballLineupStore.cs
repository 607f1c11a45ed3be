#region

using System.Collections.Generic;
using System.Linq;
using Mapster;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;

#endregion

namespace Sporty.Shared.Dal.Stores;

/// <summary>
///     This class serves as the repository abstraction of the local storage
///     for the SoftballLineup entity
/// </summary>
public class SoftballLineupStore : GenericStore<SoftballLineupStore, SoftballLineup>
{
    /// <summary>
    ///     Loads the stored lineup for the team in the fixture
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public SoftballLineup[] LineupForTeamFixture(int fixtureId, int teamId)
    {

        var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
        // A missing fixture counts as not softball, so an unknown fixture id returns empty.
        var isSoftball = fixture?.IsSoftball() ?? false;
        if (!isSoftball)
        {
            return [];
        }
        
        // Lineups are kept per team within a fixture, so each of the two teams gets its own set of
        // rows.
        var dbData = Table
            .Where(x => x.FixtureId == fixtureId && x.TeamId == teamId)
            .ToArray();
        return dbData;
    }

    /// <summary>
    ///     Loads lineup from database, or the default positions lineup if no db record exists for fixture
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public SoftballLineup[] LineupForTeamFixtureOrDefault(int fixtureId, int teamId)
    {
        var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
        var isSoftball = fixture?.IsSoftball() ?? false;
        if (!isSoftball)
        {
            return [];
        }
        
        var dbData = Table
            .Where(x => x.FixtureId == fixtureId && x.TeamId == teamId)
            .ToArray();
        // A team with no stored rows gets its defaults inserted here, so this read may write to
        // the database.
        if (dbData.Length == 0)
        {
            dbData = AddDefaults(fixtureId, teamId);
        }

        return dbData;
    }

    private TeamSheetMember? GetTeamSheetMember(int fixtureId, int memberId)
    {
        return Connection.Table<TeamSheetMember>()
            .FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
    }

    /// <summary>
    ///     Loads the default lineup for team with an empty player name, and update with team members if any
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public SoftballLineupDto[] LineupForTeamFixtureDto(int fixtureId, int teamId)
    {
        // This may insert default rows for this team as a side effect.
        var all = LineupForTeamFixtureOrDefault(fixtureId, teamId);

        var list = new List<SoftballLineupDto>();
        foreach (var lineupRecord in all)
        {
            var row = lineupRecord.Adapt<SoftballLineupDto>();

            if (lineupRecord.MemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineupRecord.MemberId.Value);
                if (member != null)
                {
                    // Produces text such as "Sam Lee 3(1B)", name first, which is the reverse of
                    // the rugby league format.
                    row.PlayerDisplayText = $"{member.Name} {member.Position}";
                }
            }

            if (lineupRecord.SubMemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineupRecord.SubMemberId.Value);
                if (member != null)
                {
                    row.SubPlayerDisplayText = $"{member.Name} {member.Position}";
                }
            }

            list.Add(row);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Not used by AddDefaults; new rows get only a batting position, and fielding positions are
    /// filled in later through updates.
    /// </summary>
    public string[] DefaultFieldingPositions()
    {
        // These are the most common fielding positions, see here for the full list commonly used abbreviations in brackets
        // https://www.softball.com.au/Website/The_Game/Glossary_of_Terms.asp
        return
        [
            "1(P)",
            "2(C)",
            "3(1B)",
            "4(2B)",
            "5(3B)",
            "6(SS)",
            "7(LF)",
            "8(CF)",
            "9(RF)",
            "OPO", // out of position outfielder
            "DP" // defensive player (designated player doesn't always have a particular position, eg. bench warmer)
        ];
    }
    
    public string[] DefaultBattingPositions()
    {
        // batting positions are numbered from 1-9
        // https://sports.stackexchange.com/questions/8399/whats-a-fielding-position-in-softball 
        return
        [
            "1", // 1
            "2", // 2
            "3", // 3
            "4", // 4
            "5", // 5
            "6", // 6
            "7", // 7
            "8", // 8
            "9", // 9
            "Flex" // Flex
        ];
    }

    private SoftballLineup[] AddDefaults(int fixtureId, int teamId)
    {
        // Ten rows are created, batting 1 to 9 plus Flex, one insert each with no transaction.
        var battingPositions = DefaultBattingPositions();
        var list = new List<SoftballLineup>();
        foreach (var position in battingPositions)
        {
            var row = new SoftballLineup{ FixtureId = fixtureId, TeamId = teamId, BattingPosition = position};
            Connection.Insert(row);
            list.Add(row);
        }

        return list.ToArray();
    }

    /// <summary>
    /// Loads lineup for team members who have additional positions
    /// </summary>
    /// <param name="fixtureId"></param>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public AdditionalPositions AdditionalPositions(int fixtureId, int teamId)
    {
        // Only rows with a member assigned are returned; AdditionalPosition1 is the batting slot
        // and AdditionalPosition2 the fielding position, which may be null.
        var dbData =
            LineupForTeamFixtureOrDefault(fixtureId, teamId)
                .Where(x => x.MemberId != null)
                .ToArray();

        var positions = new AdditionalPositions();
        foreach (var file in dbData)
        {
            positions.Add(new AdditionalPositionDto()
            {
                MemberId = file.MemberId ?? 0,
                AdditionalPosition1 = file.BattingPosition,
                AdditionalPosition2 = file.FieldingPosition
            });
        }

        return positions;
    }

    /// <summary>
    /// Only the fielding and member fields are copied; BattingPosition, FixtureId and TeamId on the
    /// stored row are kept, and unknown ids are skipped.
    /// </summary>
    public void UpdateLineUpForFixture(ISoftballLineup[] lineup)
    {
        if (lineup == null)
        {
            return;
        }

        foreach (var dto in lineup)
        {
            var update = Table.FirstOrDefault(x => x.Id == dto.Id);
            if (update != null)
            {
                update.FieldingPosition = dto.FieldingPosition;
                update.MemberId = dto.MemberId;
                update.SubFieldingPosition = dto.SubFieldingPosition;
                update.SubMemberId = dto.SubMemberId;
                Connection.Update(update);
            }
        }
    }

    /// <summary>
    /// Writes every field of each row as given, including BattingPosition and TeamId.
    /// </summary>
    public void UpdateLineUpForFixture(SoftballLineup[] lineup)
    {
        if (lineup == null)
        {
            return;
        }

        foreach (var dto in lineup)
        {
            Connection.Update(dto);
        }
    }

    /// <summary>
    ///     Deletes the current lineup based on a specific fixtureId
    /// </summary>
    /// <param name="fixtureId">the identifier of the target fixture</param>
    public void DeleteForFixture(int fixtureId)
    {
        // Deletes rows for both teams of the fixture.
        var query = "DELETE FROM SoftballLineup WHERE FixtureId=?";
        Connection.Execute(query, fixtureId);
    }
}
