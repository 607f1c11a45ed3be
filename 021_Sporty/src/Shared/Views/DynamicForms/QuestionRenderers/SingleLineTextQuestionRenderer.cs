/*
 * Builds a text field for single-line text questions, or for another type a subclass passes in,
 * and copies each text change into the question's answer.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class SingleLineTextQuestionRenderer : QuestionRenderBase
{
    public SingleLineTextQuestionRenderer()
        : base(QuestionType.SingleLineText)
    {
    }

    public SingleLineTextQuestionRenderer(QuestionType questionType)
        : base(questionType)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        // A read-only question is always disabled, whatever the caller passed.
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }
        
        SpTextField field = new()
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired,
            Text = question.Answer
        };

        // Each change writes the new text directly to Answer, with no trimming or validation.
        field.TextChanged += (sender, args) =>
        {
            question.Answer = args;
        };

        return field;
    }
}
