/*
 * Declares one softball lineup entry: string batting and fielding positions, the member, and an
 * optional substitute with its own fielding position.
 */
namespace Sporty.Shared.Interfaces
{
    public interface ISoftballLineup
    {
        int Id { get; set; }
        string BattingPosition { get; set; }
        string FieldingPosition { get; set; }
        int? MemberId { get; set; }
        string SubFieldingPosition { get; set; }
        int? SubMemberId { get; set; }
    }
}
