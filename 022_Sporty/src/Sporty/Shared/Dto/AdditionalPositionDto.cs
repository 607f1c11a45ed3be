/*
 * Carries one member's two extra position strings and an attached lineup record of any type.
 */
namespace Sporty.Shared.Dto
{
    public class AdditionalPositionDto
    {
        public string AdditionalPosition1 { get; set; }
        public string AdditionalPosition2 { get; set; }
        public int MemberId { get; set; }
        
        public object LineUpRecord { get; set; }
    }
}
