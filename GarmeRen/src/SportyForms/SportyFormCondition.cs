/*
 * Links a question id to a comparer, a comparison value and an action; sections filter them by
 * QuestionId.
 */
using GarmeRen.SportyForms.Enums;

namespace GarmeRen.SportyForms
{
    public class SportyFormCondition
    {
        public int Id {get; set; }
        public int QuestionId { get; set; }
        public ConditionComparer Comparer { get; set; }
        public string Value { get; set; }
        public ConditionAction Action { get; set; }
    }
}
