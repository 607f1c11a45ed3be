/*
 * Contract for a form-question renderer. It checks whether it can render a question and whether it
 * supports the question's mapped field, and it builds the question's View.
 */
using GarmeRen.SportyForms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public interface IQuestionRender
{
    bool CanRenderQuestion(SportyFormQuestion question);
    bool SupportsMappedField(SportyFormQuestion question);

    View CreateView(
        SportyFormQuestion question,
        SportyFormSection[] allSections,
        bool isEnabled,
        Action sectionChanged = null);
}
