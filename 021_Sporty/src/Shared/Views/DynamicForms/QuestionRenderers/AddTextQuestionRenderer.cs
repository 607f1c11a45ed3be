/*
 * Shows a static information question as an SpAddTextField with only the question text and
 * required flag. It reads and writes no answer and ignores the enabled state.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class AddTextQuestionRenderer() : QuestionRenderBase(QuestionType.StaticInformation)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        return new SpAddTextField
        {
            Title = question.QuestionText,
            IsRequired = question.IsRequired
        };
    }
}
