/*
 * A SQLite row for one player on a fixture's team sheet, using plain auto-properties with no
 * change notifications; the indexed fixture, member and team id columns serve lookups.
 */
using SQLite;
using GarmeRen.Officials;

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

        /// <summary>
        /// Indexed apart from GameTeamId, so rows can be found by either team id.
        /// </summary>
        [Indexed]
        public int OrginalTeamId { get; set; }

        public TeamSide Side { get; set; }

        public string Name { get; set; }

        public bool IsFrontRow { get; set; }
        public bool IsStarting { get; set; }
        public bool IsCaptain { get; set; }

        /// <summary>
        /// Starts from PlayerTag.Bench and ORs in one flag for each true boolean, so a starting
        /// captain gives Bench | Starting | Captain.
        /// </summary>
        public PlayerTag GetTags()
        {
            var ret = PlayerTag.Bench;
            if (IsFrontRow)
                ret = ret | PlayerTag.FrontRow;
            if (IsStarting)
                ret = ret | PlayerTag.Starting;
            if (IsCaptain)
                ret = ret | PlayerTag.Captain;
            return ret;
        }
        public string RegisteredTeamName { get; set; }

        public string RegisteredTeamGrade { get; set; }

        public int RegisteredTeamId { get; set; }

        public int PositionOrder { get; set; }
    }
}
