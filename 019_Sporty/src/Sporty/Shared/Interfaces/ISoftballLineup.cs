/*
 * Softball lineup row with batting and fielding positions, a member, a substitute and the
 * substitute's fielding position; both member ids are nullable.
 */
namespace Sporty.Shared.Interfaces;

public interface ISoftballLineup
{
    int Id { get; set; }
    string BattingPosition { get; set; }
    string FieldingPosition { get; set; }
    int? MemberId { get; set; }
    string SubFieldingPosition { get; set; }
    int? SubMemberId { get; set; }
}
