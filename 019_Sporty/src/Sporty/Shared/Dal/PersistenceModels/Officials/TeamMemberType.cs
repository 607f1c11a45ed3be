/*
 * Member kinds; NormalPlayer is explicitly zero and is the default value.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public enum TeamMemberType {
    NormalPlayer = 0,
    NonTeam,
    GameDayPlayer
}
