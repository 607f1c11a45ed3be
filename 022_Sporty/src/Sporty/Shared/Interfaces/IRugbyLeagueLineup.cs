/*
 * Declares one rugby league lineup position with its member and an optional substitute member id.
 */
namespace Sporty.Shared.Interfaces
{
    public interface IRugbyLeagueLineup
    {
        int Id { get; set; }
        int PositionNumber { get; set; }
        int? MemberId { get; set; }
        int? SubMemberId { get; set; }
    }
}
