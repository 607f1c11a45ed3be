/*
 * Football lineup slot: a position number with optional member and substitute ids.
 */
namespace Sporty.Shared.Interfaces;

public interface IFootballLineup
{
    int Id { get; set; }
    int PositionNumber { get; set; }
    int? MemberId { get; set; }
    int? SubMemberId { get; set; }
}
