/*
 * Renders a free-text question as a text field that writes its text to the answer on every change,
 * not only on unfocus. Read-only questions are disabled.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MultiLineTextQuestionRenderer(QuestionType questionType) : QuestionRenderBase(questionType)
{
    /// <summary>
    /// The parameterless form uses the multiple-line type, while the primary constructor lets the
    /// renderer serve another question type.
    /// </summary>
    public MultiLineTextQuestionRenderer() : this(QuestionType.MultipleLineText) { }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var field = new SpTextField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired,
            Text = question.Answer,
        };
        field.TextChanged += (_, args) =>
        {
            question.Answer = args;
        };
        return field;
    }
}
