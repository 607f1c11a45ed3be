using SQLite;
using GarmeRen.Officials;
using System;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    /// <summary>
    /// Represents a local copy of a team sheet member.
    /// <para>This will be used as a back up record of exactly what was sent to MIMEVO at time of Fixture publication.</para>
    /// This supports teams that do not pre-announce all registered players, but will include them in teamsheet for game.
    /// This also allows teams to names in later as MIMEVO system will automatically reject duplicate players.
    /// </summary>
    public class PublishedTeamSheetMember
    {
        /// <summary>
        /// Only Id is a key; FixtureId, HomeAway and MemberId carry no uniqueness constraint.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The fixture and team side are linked by value only, with no declared relation, so these
        /// rows are stored and deleted independently of the fixture.
        /// </summary>
        public int FixtureId { get; set; }
        public TeamSide HomeAway { get; set; }
        public int MemberId { get; set; }
        public string Name { get; set; }
        public DateTime? Dob { get; set; }
        public string Gender { get; set; }
        public string Weight { get; set; }
        public int RugbyId { get; set; }

        /// <summary>
        /// Should be a local photo name which exists in the MIMEVO Storage location, to match whatever a team has uploaded.
        /// </summary>
        public string PlayerImage { get; set; }
    }
}
