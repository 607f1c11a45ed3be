/*
 * Reads and maintains team sheet rows, which link a team member to a fixture and side, and turns
 * them into TeamSheetMemberDto objects. Lookups query TeamSheetMember rows, fetch the matching
 * TeamMember and the sport's additional positions, and pass all three to AsTeamSheetMemberDto to
 * merge. Some methods accept a row whose OrginalTeamId or GameTeamId matches the team, while
 * others check only GameTeamId. Depending on the method, a miss gives either null or an empty DTO,
 * and GetTeamSheetMembers deletes duplicate rows as it reads.
 */
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Services;

namespace Sporty.Shared.Dal.Stores
{
    public class TeamSheetMemberStore : GenericStore<TeamSheetMemberStore, TeamSheetMember>
    {
        /// <summary>
        /// Deletes only the first row matching fixture, member and side, and does nothing when none
        /// matches.
        /// </summary>
        public void RemovePlayerFromTeamSheet(int fixtureId, int memberId, TeamSide side)
        {
            var teamSheetMember = Connection.Table<TeamSheetMember>()
                .FirstOrDefault(x => x.FixtureId == fixtureId
                                     && x.MemberId == memberId
                                     && x.Side == side);

            if (teamSheetMember == null)
            {
                return;
            }

            Connection.Delete(teamSheetMember);
        }


        public int GetTeamSheetMemberCount(int fixtureId, int teamSheetTeamId, TeamSide side)
        {
            // A row counts when either its original or its game team matches, and rows are counted
            // as stored, without the duplicate removal GetTeamSheetMembers applies.
            return Connection.Table<TeamSheetMember>()
                .Where(x => (x.OrginalTeamId == teamSheetTeamId || x.GameTeamId == teamSheetTeamId)
                            && x.FixtureId == fixtureId
                            && x.Side == side)
                .ToArray()
                .Length;
        }

        public TeamSheetMemberDto GetTeamSheetMemberByPositionOrName(int fixtureId, int teamId, string position, string name)
        {
            // Null means there is nothing to search for; a search with no match returns an empty
            // DTO instead.
            if (position.IsNullOrWhiteSpace() && name.IsNullOrWhiteSpace())
            {
                return null;
            }

            // Only GameTeamId is checked here, and a row with a null Position can still match by
            // name.
            var tms = Connection.Table<TeamSheetMember>().FirstOrDefault(x =>
                x.GameTeamId == teamId && x.FixtureId == fixtureId
                                       && ((x.Position != null && x.Position == position)
                                           || x.Name == name));
            if (tms == null)
            {
                return new TeamSheetMemberDto();
            }

            var member = GetTeamMember(tms.MemberId);
            return AsTeamSheetMemberDto(fixtureId, tms, member, AdditionalPositions(fixtureId, teamId));
        }

        /// <summary>
        /// Member fields come from member and sheet fields come from tsm, and either may be null.
        /// With member null the DTO has MemberId 0 and every member flag false; with tsm null,
        /// TeamId, Position, Side and the sheet flags keep their defaults.
        /// </summary>
        public TeamSheetMemberDto AsTeamSheetMemberDto(int fixtureId, TeamSheetMember tsm, TeamMember member, AdditionalPositions fixtureAdditionalPositionData)
        {
            var dto = new TeamSheetMemberDto
            {
                FixtureId = fixtureId,
                MemberId = member?.Id ?? 0,
                Name = member?.Name,
                Dob = member?.Dob,
                Gender = member?.Gender,
                FirstName = member?.FirstName,
                LastName = member?.LastName,
                Weight = member?.Weight,
                RugbyId = member?.RugbyId,
                PlayerImage = member?.PlayerImage,
                HasDispensation = member?.HasDispensation ?? false,
                IsYouthPlayer = member?.IsYouthPlayer ?? false,
                IsForeignPlayer = member?.IsForeignPlayer ?? false,
                HasProContract = member?.HasProContract ?? false,
                IsNonPlayer = member?.IsNonPlayer ?? false
            };

            if (member != null)
            {
                // fixtureAdditionalPositionData is dereferenced only here, so it may be null only
                // when member is null.
                dto.AdditionalPosition1 = fixtureAdditionalPositionData.Position1(member.Id);
                dto.AdditionalPosition2 = fixtureAdditionalPositionData.Position2(member.Id);
            }
            if (tsm != null)
            {
                dto.TeamId = tsm.GameTeamId;
                dto.Position = tsm.Position;
                dto.Side = tsm.Side;
                dto.IsFrontRow = tsm.IsFrontRow;
                dto.IsStarting = tsm.IsStarting;
                dto.IsCaptain = tsm.IsCaptain;
                dto.IsGoalkeeper = tsm.IsGoalkeeper;
                dto.PositionOrder = tsm.PositionOrder;
                dto.RegisteredTeamGrade = tsm?.RegisteredTeamGrade;
                dto.RegisteredTeamName = tsm?.RegisteredTeamName;
            }

            return dto;
        }

        public TeamSheetMemberDto GetTeamMemberAsTeamSheetMemberDto(int fixtureId, int teamId, int memberId)
        {
            // The member must belong to teamId, and no sheet row is passed, so the DTO carries no
            // position or side.
            var member = Connection.Table<TeamMember>()
                            .FirstOrDefault(x => x.TeamId == teamId && x.Id == memberId);
            if (member == null)
            {
                return null;
            }
            return AsTeamSheetMemberDto(fixtureId, null, member, AdditionalPositions(fixtureId, teamId));

        }

        /// <summary>
        /// Returns null when either the row or the member is missing. GetTeamSheetMemberDto instead
        /// gives an empty DTO for a missing row and a DTO with MemberId 0 for a missing member.
        /// </summary>
        public TeamSheetMemberDto? GetTeamSheetMemberDtoOrNull(int fixtureId, int memberId)
        {
            var tsm = Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
            if (tsm == null)
            {
                return null;
            }

            var member = GetTeamMember(memberId);
            if (member == null)
            {
                return null;
            }
            // Additional positions are looked up for the team the member plays for in this
            // fixture.
            return AsTeamSheetMemberDto(fixtureId, tsm, member, AdditionalPositions(fixtureId, tsm.GameTeamId));
        }

        public TeamSheetMemberDto GetTeamSheetMemberDto(int fixtureId, int memberId)
        {
            var tsm = Connection.Table<TeamSheetMember>().FirstOrDefault(x => x.MemberId == memberId && x.FixtureId == fixtureId);
            if (tsm == null)
            {
                return new TeamSheetMemberDto();
            }

            var member = GetTeamMember(memberId);
            return AsTeamSheetMemberDto(fixtureId, tsm, member, AdditionalPositions(fixtureId, tsm.GameTeamId));
        }

        /// <summary>
        /// Matches on member Id alone, across all teams.
        /// </summary>
        public TeamMember? GetTeamMember(int memberId)
        {
            return Connection.Table<TeamMember>()
                .FirstOrDefault(x => x.Id == memberId);
        }

        public TeamSheetMemberDto GetTeamSheetMemberByPositionOrName(int fixtureId, int teamId, string positionOrName)
        {
            if (positionOrName.IsNullOrWhiteSpace())
            {
                return null;
            }

            // The whole string is compared with Name, while only what PlayerPositionOnly returns
            // is compared with Position.
            var position = positionOrName.PlayerPositionOnly();

            var tms = Connection.Table<TeamSheetMember>().FirstOrDefault(x =>
                x.GameTeamId == teamId && x.FixtureId == fixtureId
                                        && ((x.Position != null && x.Position == position)
                                            || x.Name == positionOrName));
            if (tms == null)
            {
                return new TeamSheetMemberDto();
            }

            var member = GetTeamMember(tms.MemberId);
            return AsTeamSheetMemberDto(fixtureId, tms, member, AdditionalPositions(fixtureId, teamId));
        }

        public ICollection<string> GetUsedPlayerNumbers(int fixtureId, int teamId)
        {
            // Rows from every side are included, and materializing before Select makes the
            // projection and Distinct run in memory.
            return Connection.Table<TeamSheetMember>()
                .Where(x => x.FixtureId == fixtureId && x.GameTeamId == teamId)
                .ToArray()
                .Select(x => x.Position)
                .Distinct()
                .ToArray();
        }

        public AdditionalPositions AdditionalPositions(int fixtureId, int teamId)
        {
            // First throws when no fixture has this id, so every DTO built through this method
            // needs an existing fixture.
            var sportType = Connection.Table<Fixture>().First(x => x.Id == fixtureId).SportType;
            // Sports other than softball and rugby league get this empty instance, and the rugby
            // league data ignores teamId.
            var additionalPositions = new AdditionalPositions();
            if (sportType.IsSoftball())
            {
                additionalPositions = SoftballLineupStore.Current.AdditionalPositions(fixtureId, teamId);
            }
            else if (sportType.IsRugbyLeague())
            {
                additionalPositions = new AdditionalPositionsService().MemberPositionsForFixture(fixtureId);
            }

            return additionalPositions;
        }

        public TeamSheetMemberDto[] GetTeamSheetMemberDtos(int fixtureId, int teamId, TeamSide side)
        {
            var tsmDtos = new List<TeamSheetMemberDto>();
            var tsms = GetTeamSheetMembers(fixtureId, teamId, side);
            var fixtureAdditionalPositionData = AdditionalPositions(fixtureId, teamId);

            var teamMemberIds = tsms.Select(x => x.MemberId).ToList();

            // Members are loaded in one query and matched in memory, and a row whose member no
            // longer exists is skipped.
            var members = Connection.Table<TeamMember>().Where(x => teamMemberIds.Contains(x.Id)).ToArray();

            foreach (var tm in tsms)
            {
                var member = members.FirstOrDefault(x => x.Id == tm.MemberId);
                if (member is not null)
                {
                    var tsmDto = AsTeamSheetMemberDto(fixtureId, tm, member, fixtureAdditionalPositionData);
                    tsmDtos.Add(tsmDto);
                }
            }

            return tsmDtos.ToArray();

        }

        /// <summary>
        /// When several rows share a MemberId, the first returned is kept and each later one is
        /// deleted from the table. For example, rows 5 and 9 for member 12, returned in that order,
        /// leave row 5 and delete row 9.
        /// </summary>
        public List<TeamSheetMember> GetTeamSheetMembers(int fixtureId, int teamId, TeamSide side)
        {
            var allTms =
                Connection.Table<TeamSheetMember>().Where(x => (x.OrginalTeamId == teamId || x.GameTeamId == teamId)
                                                                && x.FixtureId == fixtureId && x.Side == side)
                    .ToList();

            var tms = new List<TeamSheetMember>();
            foreach (var tsm in allTms)
            {
                if (tms.Any(x => x.MemberId == tsm.MemberId))
                {
                    Connection.Table<TeamSheetMember>().Delete(x => x.Id == tsm.Id);
                }
                else
                {
                    tms.Add(tsm);
                }
            }

            return tms;
        }

        /// <summary>
        /// Side and team are not checked, so with several rows for the member the first found is
        /// returned, and null when none exists.
        /// </summary>
        public TeamSheetMember GetTeamSheetMemberById(int fixtureId, int memberId)
        {
            // This matches on MemberId, not the row Id.
            return Connection.Table<TeamSheetMember>().FirstOrDefault(x =>
                x.FixtureId == fixtureId && x.MemberId == memberId);
        }

        /// <summary>
        /// Uses the same filter as GetTeamSheetMemberCount, without reading rows or removing
        /// duplicates.
        /// </summary>
        public bool HasTeamSheetMembers(int fixtureId, int teamId, TeamSide side)
        {
            return Connection.Table<TeamSheetMember>().Any(x =>
                (x.OrginalTeamId == teamId || x.GameTeamId == teamId) && x.FixtureId == fixtureId && x.Side == side);
        }
    }
}
