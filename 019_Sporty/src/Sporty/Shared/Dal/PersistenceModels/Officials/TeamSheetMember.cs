/*
 * A plain SQLite row, without change notification, that places one member on a fixture's team
 * sheet; the fixture, member, game-team and OrginalTeamId columns are indexed for lookups. GetTags
 * turns its four boolean flags into one PlayerTag value.
 */
using GarmeRen.Officials;
using SQLite;
using TeamSide = GarmeRen.Officials.TeamSide;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
	public class TeamSheetMember
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public int FixtureId { get; set; }
        [Indexed]
        public int MemberId { get; set; }
        [Indexed]
        public int GameTeamId { get; set; }
        public string Position { get; set; }
        public string StartingPosition { get; set; }
        [Indexed]
        public int OrginalTeamId { get; set; }
        public TeamSide Side { get; set; }
        public string Name { get; set; }
        public bool IsFrontRow { get; set; }
        public bool IsStarting { get; set; }
        public bool IsCaptain { get; set; }
        public bool IsGoalkeeper { get; set; }
        public string RegisteredTeamName { get; set; }
        public string RegisteredTeamGrade { get; set; }
        public int RegisteredTeamId { get; set; }
        public int PositionOrder { get; set; } 
        public TeamMemberType TeamMemberType { get; set; }

        /// <summary>
        /// Starts from None and ORs in one flag per true property; for example IsStarting and
        /// IsCaptain true give Starting | Captain, and all four false return None.
        /// </summary>
        public PlayerTag GetTags()
        {
            PlayerTag tags = PlayerTag.None;
            if (this.IsFrontRow) tags |= PlayerTag.FrontRow;
            if (this.IsStarting) tags |= PlayerTag.Starting;
            if (this.IsCaptain) tags |= PlayerTag.Captain;
            if (this.IsGoalkeeper) tags |= PlayerTag.Goalkeeper;
            return tags;
        }
    }
}
