/*
 * Rugby league lineup slot with a position number, member id and substitute id.
 */
namespace Sporty.Shared.Interfaces;

public interface IRugbyLeagueLineup
{
    int Id { get; set; }
    int PositionNumber { get; set; }
    int? MemberId { get; set; }
    int? SubMemberId { get; set; }
}
