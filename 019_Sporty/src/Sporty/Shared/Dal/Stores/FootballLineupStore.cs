/*
 * Keeps one lineup row per position number for football and futsal fixtures. Rows are seeded on
 * first read: 11 positions for football and 5 for futsal. Read methods build DTOs whose display
 * text comes from the fixture's team sheet, along with additional-position records for assigned
 * members. Update and delete methods write lineup rows back or remove them per fixture. Every read
 * goes through LineupForTeamFixtureOrDefault, so reading a lineup can insert rows.
 */
using Mapster;
using GarmeRen.Extensions;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.Stores;

public class FootballLineupStore : GenericStore<FootballLineupStore, FootballLineup>
{
    SportType FixtureSportType(int fixtureId)
    {
        // A fixture id with no row gives default(SportType) instead of throwing.
        return Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId)?.SportType ?? default;
    }

    bool IsFootballOrFutsal(int fixtureId)
    {
        var sportType = FixtureSportType(fixtureId);
        return sportType == SportType.Football || sportType == SportType.Futsal;
    }

    public FootballLineup[] LineupForTeamFixtureOrDefault(int fixtureId)
    {
        // Other sports return an empty array before the table is touched, so reads for them never
        // seed rows or reach the exception in DefaultPositions.
        if (!IsFootballOrFutsal(fixtureId))
        {
            return [];
        }

        var all = Table
            .Where(x => x.FixtureId == fixtureId).ToArray();

        // The first read for a fixture inserts its default rows, so later reads find them in the
        // table.
        if (all.Length == 0)
        {
            all = AddDefaults(fixtureId);
        }
        
        return all;
    }
    
    public FootballLineupDto[] LineupForTeamFixtureDto(int fixtureId)
    {
        var all = LineupForTeamFixtureOrDefault(fixtureId);
        var list = new List<FootballLineupDto>();
        foreach (var lineup in all)
        {
            var dto = lineup.Adapt<FootballLineupDto>();
            // Display text is "(Position) Name", for example "(GK) Sam", or just the name when
            // Position has no value. If no team sheet member is found, the field keeps whatever
            // Adapt mapped.
            if (lineup.MemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineup.MemberId.Value);
                if (member != null)
                {
                    if (member.Position.HasValue())
                    {
                        dto.PlayerDisplayText = $"({member.Position}) {member.Name}";
                    }
                    else
                    {

                        dto.PlayerDisplayText = $"{member.Name}";
                    }
                }
            }
            
            // The substitute and temporary substitute are formatted the same way as the main
            // player.
            if (lineup.SubMemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineup.SubMemberId.Value);
                if (member != null)
                {
                    if (member.Position.HasValue())
                    {
                        dto.SubPlayerDisplayText = $"({member.Position}) {member.Name}";
                    }
                    else
                    {
                        dto.SubPlayerDisplayText = $"{member.Name}";
                    }
                }
            }
            
            if (lineup.TempSubMemberId != null)
            {
                var member = GetTeamSheetMember(fixtureId, lineup.TempSubMemberId.Value);
                if (member != null)
                {
                    if (member.Position.HasValue())
                    {
                        dto.TempSubPlayerDisplayText = $"({member.Position}) {member.Name}";
                    }
                    else
                    {
                        dto.TempSubPlayerDisplayText = $"{member.Name}";
                    }
                }
            }
            list.Add(dto);
        }

        return list.ToArray();
    }
    
    public Dictionary<int, string> DefaultPositions(int fixtureId)
    {
        // Only the keys matter: AddDefaults makes one row per key with PositionNumber set to it.
        // The empty string values are never read here.
        var sportType = FixtureSportType(fixtureId);
        if (sportType == SportType.Football)
        {
            return new Dictionary<int, string>
            {
                { 1, "" },
                { 2, "" },
                { 3, "" },
                { 4, "" },
                { 5, "" },
                { 6, "" },
                { 7, "" },
                { 8, "" },
                { 9, "" },
                { 10, "" },
                { 11, "" }
            };
        }
        else if(sportType == SportType.Futsal)
        {
            return new Dictionary<int, string>
            {
                { 1, "" },
                { 2, "" },
                { 3, "" },
                { 4, "" },
                { 5, "" }
            };
        }
        else
        {
            // Any sport other than football or futsal is rejected, including the default value for
            // a missing fixture.
            throw new Exception($"{sportType} not handled");
        }
    }

    FootballLineup[] AddDefaults(int fixtureId)
    {
        var dict = DefaultPositions(fixtureId);
        var list = new List<FootballLineup>();
        foreach (var item in dict)
        {
            var lu = new FootballLineup()
            {
                FixtureId = fixtureId,
                PositionNumber = item.Key
            };
            // Rows are inserted one at a time and kept in the returned array, so the caller gets
            // exactly what was written.
            Connection.Insert(lu);
            list.Add(lu);
        }
        return list.ToArray();
    }

    TeamSheetMember? GetTeamSheetMember(int fixtureId, int memberId)
    {
        // The member must match both the member id and the fixture, so the same member on another
        // fixture's sheet is ignored.
        return Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
    }
    
    public AdditionalPositionDto? AdditionalPositionForTeamMember(int fixtureId, int memberId)
    {
        // Only the first row holding the member is used. A member placed at position 7 gives
        // AdditionalPosition1 "7".
        var first = LineupForTeamFixtureOrDefault(fixtureId)
            .FirstOrDefault(x => x.MemberId == memberId);

        if (first == null)
        {
            return null;
        }

        return new AdditionalPositionDto()
        {
            MemberId = first.MemberId.GetValueOrDefault(),
            AdditionalPosition1 = $"{first.PositionNumber}"
        };
    }

    public AdditionalPositions AdditionalPositions(int fixtureId)
    {
        // Rows with no member assigned are left out, so empty positions produce no entries.
        var list = LineupForTeamFixtureOrDefault(fixtureId).Where(x => x.MemberId.HasValue).ToArray();
        var positions = new AdditionalPositions();

        foreach (var lineup in list)
        {
            positions.Add(new AdditionalPositionDto()
            {
                MemberId = lineup.MemberId.GetValueOrDefault(),
                AdditionalPosition1 = $"{lineup.PositionNumber}",
                LineUpRecord = lineup
            });
        }

        return positions;
    }
    
    /// <summary>
    /// Matches each incoming item to a stored row by Id and copies only MemberId and SubMemberId.
    /// TempSubMemberId and PositionNumber keep their stored values, and ids with no row are
    /// skipped.
    /// </summary>
    public void UpdateLineUpForFixture(IFootballLineup[] lineup)
    {
        if (lineup == null)
        {
            return;
        }

        foreach (var dto in lineup)
        {
            var record = Table.FirstOrDefault(x => x.Id == dto.Id);
            if (record != null)
            {
                record.MemberId = dto.MemberId;
                record.SubMemberId = dto.SubMemberId;
                Connection.Update(record);
            }
        }
    }
    
    /// <summary>
    /// Writes each record whole as given, so every column, including TempSubMemberId, takes the
    /// caller's values.
    /// </summary>
    public void UpdateLineUpForFixture(FootballLineup[] lineup)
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

    

    public void DeleteForFixture(int fixtureId)
    {
        // Raw SQL, so the table name here must match the one CreateTable made for FootballLineup.
        Connection.Execute("DELETE FROM FootballLineup WHERE FixtureId=?", fixtureId);
    }
}
