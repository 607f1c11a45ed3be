/*
 * Reads and edits team sheet rows, which place a team member on a side with a position for a
 * fixture, and turns them into DTOs merged with the member's stored details. Most lookups match a
 * team by original or game team id, though the position-or-name and used-number lookups use the
 * game team id only. The DTO builders take positions from AdditionalPositions, which picks a
 * source by the fixture's sport type: the softball lineup store, which may insert default lineup
 * rows, the additional positions service for junior rugby, or an empty set otherwise. Missing rows
 * give null, an empty DTO or defaults depending on the method.
 */
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Services;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Dal.Stores
{
    public class TeamSheetMemberStore : GenericStore<TeamSheetMemberStore, TeamSheetMember>
    {
        /// <summary>
        /// Deletes only the first row matching fixture, member and side; a missing row is a no-op.
        /// </summary>
        public void RemovePlayerFromTeamSheet(int fixtureId, int memberId, TeamSide side)
        {
            var p = Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.FixtureId == fixtureId && x.MemberId == memberId && x.Side == side);
            if (p == null)
            {
                return;
            }

            Connection.Delete(p);
        }

        /// <summary>
        /// Counts rows where the team is either the original or the game team; matching rows are
        /// loaded into an array before counting.
        /// </summary>
        public int GetTeamSheetMemberCount(int fixtureId, int teamSheetTeamId, TeamSide side)
        {
            return Connection.Table<TeamSheetMember>().Where(x => (x.OrginalTeamId == teamSheetTeamId || x.GameTeamId == teamSheetTeamId) && x.FixtureId == fixtureId && x.Side == side).ToArray().Length;
        }

        /// <summary>
        /// Returns null when both inputs are blank and an empty DTO when no row matches. A row
        /// matches on an equal non-null position or on an equal name, and the first row passing
        /// either test wins.
        /// </summary>
        public TeamSheetMemberDto GetTeamSheetMemberByPositionOrName(int fixtureId, int teamId, string position, string name)
        {
            if (position.IsNullOrWhiteSpace() && name.IsNullOrWhiteSpace())
            {
                return null;
            }

            var mem = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.GameTeamId == teamId && x.FixtureId == fixtureId && ((x.Position != null && x.Position == position) || x.Name == name));

            if (mem == null)
            {
                return new TeamSheetMemberDto();
            }

            var original = GetTeamMember(mem.MemberId);
            return AsTeamSheetMemberDto(fixtureId, mem, original, AdditionalPositions(fixtureId, teamId));
        }

        /// <summary>
        /// A null member or sheet row is allowed: member fields fall back to null, false or 0 and
        /// sheet fields to defaults such as TeamSide.None. The positions set must not be null; with
        /// no member, positions are looked up for member id 0.
        /// </summary>
        public TeamSheetMemberDto AsTeamSheetMemberDto(int fixtureId, TeamSheetMember tm, TeamMember member, AdditionalPositions fixtureAdditionalPositionData)
        {
            return new TeamSheetMemberDto
            {
                FixtureId = fixtureId,
                HasVaccinePass = member?.HasVaccinePass ?? false,
                MemberId = member?.Id ?? 0,
                Name = member?.Name,
                Dob = member?.Dob,
                Gender = member?.Gender,
                Weight = member?.Weight,
                RugbyId = member?.RugbyId,
                PlayerImage = member?.PlayerImage,
                HasDispensation = member?.HasDispensation ?? false,
                AdditionalPosition1 =  fixtureAdditionalPositionData.Position1(member?.Id ?? 0),
                AdditionalPosition2 = fixtureAdditionalPositionData.Position2(member?.Id ?? 0),

                // Team sheet member
                TeamId = tm?.GameTeamId ?? 0,
                Position = tm?.Position,
                Side = tm?.Side ?? TeamSide.None,
                IsFrontRow = tm?.IsFrontRow ?? false,
                IsStarting = tm?.IsStarting ?? false,
                IsCaptain = tm?.IsCaptain ?? false,
                PositionOrder = tm?.PositionOrder ?? 0,
                RegisteredTeamGrade = tm?.RegisteredTeamGrade,
                RegisteredTeamName = tm?.RegisteredTeamName
            };
        }


        /// <summary>
        /// No team sheet row is passed, so team sheet fields take their defaults.
        /// </summary>
        public TeamSheetMemberDto GetTeamMemberAsTeamSheetMemberDto(int fixtureId, int teamId, int memberId)
        {
            // The member must belong to the given team as well as match the id.
            var member = Connection.Table<TeamMember>().FirstOrDefault(x => x.TeamId == teamId && x.Id == memberId);
            if (member == null)
            {
                return null;
            }

            return AsTeamSheetMemberDto(fixtureId, null, member, AdditionalPositions(fixtureId, teamId));
        }

        /// <summary>
        /// Null when either the sheet row or the member is missing; positions come from the sheet
        /// row's game team, not a passed team.
        /// </summary>
        public TeamSheetMemberDto GetTeamSheetMemberDtoOrNull(int fixtureId, int memberId)
        {
            var tm = Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
            if (tm == null)
            {
                return null;
            }

            var member = GetTeamMember(memberId);
            if (member == null)
            {
                return null;
            }
            return AsTeamSheetMemberDto(fixtureId, tm, member, AdditionalPositions(fixtureId, tm.GameTeamId));
        }


        /// <summary>
        /// Unlike GetTeamSheetMemberDtoOrNull, a missing sheet row gives an empty DTO and a missing
        /// member gives a DTO with member fields defaulted.
        /// </summary>
        public TeamSheetMemberDto GetTeamSheetMemberDto(int fixtureId, int memberId)
        {
            var tm = Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
            if (tm == null)
            {
                return new TeamSheetMemberDto();
            }

            var member = GetTeamMember(memberId);
            return AsTeamSheetMemberDto(fixtureId, tm, member, AdditionalPositions(fixtureId, tm.GameTeamId));
        }

        public TeamMember GetTeamMember(int memberId)
        {
            return Connection.Table<TeamMember>().FirstOrDefault(x => x.Id == memberId);
        }

        /// <summary>
        /// Single-input form: PlayerPositionOnly derives the value compared with sheet positions,
        /// while the raw input is compared with names.
        /// </summary>
        public TeamSheetMemberDto GetTeamSheetMemberByPositionOrName(int fixtureId, int teamId, string positionOrName)
        {
            if (positionOrName.IsNullOrWhiteSpace())
            {
                return null;
            }

            var position = positionOrName.PlayerPositionOnly();
            var mem = Connection
                .Table<TeamSheetMember>()
                .FirstOrDefault(x => x.GameTeamId == teamId && x.FixtureId == fixtureId && ((x.Position != null && x.Position == position) || x.Name == positionOrName));

            if (mem == null)
            {
                return new TeamSheetMemberDto();
            }

            var original = GetTeamMember(mem.MemberId);
            return AsTeamSheetMemberDto(fixtureId, mem, original, AdditionalPositions(fixtureId, teamId));
        }

        public ICollection<string> GetUsedPlayerNumbers(int fixtureId, int teamId)
        {
            // Distinct positions among the game team's rows for the fixture, e.g. positions 1, 1
            // and 7 give 1 and 7; a null position appears once if any row has none.
            return Connection.Table<TeamSheetMember>().Where(x => x.FixtureId == fixtureId && x.GameTeamId == teamId).ToArray().Select(x => x.Position).Distinct().ToArray();
        }

        /// <summary>
        /// Uses First, so a fixture id with no row throws instead of returning an empty set.
        /// </summary>
        public AdditionalPositions AdditionalPositions(int fixtureId, int teamId)
        {
            var sportType = Connection.Table<Fixture>().First(x => x.Id == fixtureId).SportType;
            AdditionalPositions additional = new AdditionalPositions();
            if (sportType == GarmeRen.General.SportType.SoftballZalderen)
            {
                additional = SoftballLineupStore.Current.AdditionalPositions(fixtureId, teamId);
            }
            else if (sportType == GarmeRen.General.SportType.JuniorRugby)
            {
                additional = new AdditionalPositionsService().MemberPositionsForFixture(fixtureId);
            }
            return additional;
        }

        /// <summary>
        /// Positions are fetched once for the team and shared across rows; sheet rows whose member
        /// no longer exists are skipped.
        /// </summary>
        public TeamSheetMemberDto[] GetTeamSheetMemberDtos(int fixtureId, int teamId, TeamSide side)
        {
            var teamSheet = GetTeamSheetMembers(fixtureId, teamId, side);
            var additionalMemberData = AdditionalPositions(fixtureId, teamId);

            var dto = new List<TeamSheetMemberDto>();

            foreach (var tm in teamSheet)
            {
                var member = GetTeamMember(tm.MemberId);
                if (member != null)
                {
                    var d = AsTeamSheetMemberDto(fixtureId, tm, member, additionalMemberData);
                    dto.Add(d);
                }
            }

            return dto.ToArray();
        }

        public List<TeamSheetMember> GetTeamSheetMembers(int fixtureId, int teamId, TeamSide side)
        {
            var teamSheet = Connection.Table<TeamSheetMember>().Where(x => (x.OrginalTeamId == teamId || x.GameTeamId == teamId) && x.FixtureId == fixtureId && x.Side == side).ToList();
            return teamSheet;
        }

        /// <summary>
        /// Compares the given id with MemberId, not with the row's own id.
        /// </summary>
        public TeamSheetMember GetTeamSheetMemberById(int fixtureId, int teamSheetMemberId)
        {
            return Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.FixtureId == fixtureId && x.MemberId == teamSheetMemberId);
        }

        public bool HasTeamSheetMembers(int fixtureId, int teamId, TeamSide side)
        {
            // Same criteria as GetTeamSheetMemberCount, but stops at the first match.
            return Connection.Table<TeamSheetMember>().Any(x => (x.OrginalTeamId == teamId || x.GameTeamId == teamId) && x.FixtureId == fixtureId && x.Side == side);
        }
    }
}
