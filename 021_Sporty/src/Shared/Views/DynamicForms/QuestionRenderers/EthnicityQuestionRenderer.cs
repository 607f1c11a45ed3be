/*
 * Reuses the drop-down renderer unchanged for the ethnicity question type.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class EthnicityQuestionRenderer() : DropDownQuestionRenderer(QuestionType.Ethnicity)
{
}
