/*
 * Renders a numeric question as a number field. It loads the saved answer through ToDecimalOrNull
 * and stores each new value as its string form.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class NumberQuestionRenderer() : QuestionRenderBase(QuestionType.Number)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        var field = new SpNumberField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired,
            Value = question.Answer.ToDecimalOrNull()
        };
        field.ValueChanged += (_, args) =>
        {
            // The value is written with a plain ToString, so the stored text follows the current
            // culture's number format.
            question.Answer = args.ToString();
        };
        return field;
    }
}
