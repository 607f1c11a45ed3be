/*
 * Stores softball lineup rows per fixture and team, only for fixtures whose sport type is
 * SoftballZalderen; other or missing fixtures yield empty arrays. Reads can seed a lineup:
 * LineupForTeamFixtureOrDefault inserts one blank row per default batting slot when none exist,
 * and the DTO and additional-position methods build on it, so they may write as well as read.
 * Display text for lineup DTOs comes from team sheet rows of the same fixture. Updates either copy
 * selected fields onto stored rows matched by Id or write whole rows back.
 */
using Mapster;
using GarmeRen.General;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class SoftballLineupStore : GenericStore<SoftballLineupStore, SoftballLineup>
    {
        /// <summary>
        /// Reads the stored lineup without creating one. It returns an empty array when the fixture
        /// is missing or is not a SoftballZalderen fixture.
        /// </summary>
        public SoftballLineup[] LineupForTeamFixture(int fixtureId, int teamId)
        {
            var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
            if (fixture?.SportType != SportType.SoftballZalderen)
            {
                return new SoftballLineup[0];
            }

            return Table.Where(x => x.FixtureId == fixtureId && x.TeamId == teamId).ToArray();
        }

        /// <summary>
        /// Same sport check as LineupForTeamFixture, but an empty stored lineup for a softball
        /// fixture is seeded first, so the first read returns ten rows, one per default batting
        /// slot, instead of none.
        /// </summary>
        public SoftballLineup[] LineupForTeamFixtureOrDefault(int fixtureId, int teamId)
        {
            var fixture = Connection.Table<Fixture>().FirstOrDefault(f => f.Id == fixtureId);
            if (fixture?.SportType != SportType.SoftballZalderen)
            {
                return new SoftballLineup[0];
            }

            var lineup = Table.Where(x => x.FixtureId == fixtureId && x.TeamId == teamId).ToArray();
            if (lineup.Length == 0)
            {
                lineup = AddDefaults(fixtureId, teamId);
            }

            return lineup;
        }

        /// <summary>
        /// Looks the player up on the fixture's team sheet by member id alone, without the team, so
        /// the first sheet row for that member in the fixture is used.
        /// </summary>
        TeamSheetMember GetTeamSheetMember(int fixtureId, int memberId)
        {
            return Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
        }

        /// <summary>
        /// Builds on the seeding read, so calling it can insert default rows. Each row is mapped
        /// with Mapster, then the member and sub slots get display text from the team sheet.
        /// </summary>
        public SoftballLineupDto[] LineupForTeamFixtureDto(int fixtureId, int teamId)
        {
            var lineup = LineupForTeamFixtureOrDefault(fixtureId, teamId);
            var dto = new List<SoftballLineupDto>();
            foreach (var l in lineup)
            {
                var d = l.Adapt<SoftballLineupDto>();
                if (l.MemberId.HasValue)
                {
                    var p = GetTeamSheetMember(fixtureId, l.MemberId.Value);
                    if (p != null)
                    {
                        // Name and position joined by one space, e.g. name N and position 7 give
                        // "N 7"; when no sheet row is found the mapped value stays.
                        d.PlayerDisplayText = p.Name + " " + p.Position;
                    }
                }

                if (l.SubMemberId.HasValue)
                {
                    var p = GetTeamSheetMember(fixtureId, l.SubMemberId.Value);
                    if (p != null)
                    {
                        d.SubPlayerDisplayText = p.Name + " " + p.Position;
                    }
                }

                dto.Add(d);
            }

            return dto.ToArray();
        }

        /// <summary>
        /// Eleven fielding slot labels; AddDefaults seeds rows from the batting list, not from this
        /// one.
        /// </summary>
        public string[] DefaultFieldingPositions()
        {
            return new string[]
            {
               "1(P)",
               "2(C)",
               "3(1B)",
               "4(2B)",
               "5(3B)",
               "6(SS)",
               "7(LF)",
               "8(CF)",
               "9(RF)",
               "OPO",
               "DP"
            };
        }

        /// <summary>
        /// Ten batting slots, nine numbered plus Flex; AddDefaults creates one lineup row for each.
        /// </summary>
        public string[] DefaultBattingPositions()
        {
            return new string[]
            {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9",
                "Flex"
            };
        }

        /// <summary>
        /// Inserts one row per batting slot with only fixture, team and batting position set, so
        /// member and fielding fields start empty; each row is inserted on its own.
        /// </summary>
        SoftballLineup[] AddDefaults(int fixtureId, int teamId)
        {
            var fieldingPositions = DefaultBattingPositions();
            var added = new List<SoftballLineup>();
            foreach (var pos in fieldingPositions)
            {
                var newPos = new SoftballLineup
                {
                    FixtureId = fixtureId,
                    TeamId = teamId,
                    BattingPosition = pos
                };
                Connection.Insert(newPos);
                added.Add(newPos);
            }

            return added.ToArray();
        }

        /// <summary>
        /// Seeds defaults if needed, then keeps only rows with an assigned member; seeded rows have
        /// none, so a fresh lineup gives an empty set. Batting position goes to AdditionalPosition1
        /// and fielding position to AdditionalPosition2.
        /// </summary>
        public AdditionalPositions AdditionalPositions(int fixtureId, int teamId)
        {
            var lineups = LineupForTeamFixtureOrDefault(fixtureId, teamId).Where(x => x.MemberId.HasValue).ToArray();
            var additional = new AdditionalPositions();
            foreach (var l in lineups)
            {
                additional.Add(new AdditionalPositionDto()
                {
                    MemberId = l.MemberId.GetValueOrDefault(),
			        AdditionalPosition1 = l.BattingPosition,
			        AdditionalPosition2 = l.FieldingPosition
                });
            }
            return additional;
        }

        /// <summary>
        /// Matches each incoming entry to a stored row by Id and copies only fielding position,
        /// member and their sub counterparts; batting position and keys stay as stored. Entries
        /// whose Id matches no row are skipped, and a null array does nothing.
        /// </summary>
        public void UpdateLineUpForFixture(ISoftballLineup[] lineup)
        {
            if (lineup == null)
            {
                return;
            }

            foreach (var dto in lineup)
            {
                var u = Table.FirstOrDefault(x => x.Id == dto.Id);
                if (u != null)
                {
                    u.FieldingPosition = dto.FieldingPosition;
                    u.MemberId = dto.MemberId;
                    u.SubFieldingPosition = dto.SubFieldingPosition;
                    u.SubMemberId = dto.SubMemberId;
                    Connection.Update(u);
                }
            }
        }

        /// <summary>
        /// Writes each row back as given, all columns, with no lookup; a null array does nothing.
        /// </summary>
        public void UpdateLineUpForFixture(SoftballLineup[] lineup)
        {
            if (lineup == null)
            {
                return;
            }

            foreach (var l in lineup)
            {
                Connection.Update(l);
            }
        }

        public void DeleteForFixture(int fixtureId)
        {
            // Bound parameter; removes every lineup row of the fixture for all teams at once.
            Connection.Execute("DELETE FROM SoftballLineup WHERE FixtureId=?", fixtureId);
        }
    }
}
