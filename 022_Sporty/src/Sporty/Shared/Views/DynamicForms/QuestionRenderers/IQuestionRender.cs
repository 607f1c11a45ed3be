/*
 * Declares a question renderer: whether it can render a question, whether it supports the
 * question's mapped field, and how it builds an enabled or disabled view given all form sections.
 */
using Xamarin.Forms;
using GarmeRen.SportyForms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public interface IQuestionRender
    {
        bool CanRenderQuestion(SportyFormQuestion question);
        bool SupportsMappedField(SportyFormQuestion question);
        View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled);
    }
}
