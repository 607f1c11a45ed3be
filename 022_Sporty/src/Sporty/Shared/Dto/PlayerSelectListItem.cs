/*
 * Pairs a member ID with the text shown for it in a selection list.
 */
namespace Sporty.Shared.Dto
{
    public class PlayerSelectListItem
    {
        public string DisplayText { get; set; }
        public int MemberId { get; set; }
    }
}
