/*
 * Shows an add-text question as an SpAddTextField titled with the question text. No stored answer
 * is read or written here, and isEnabled and the read-only flag are not applied to the field.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class AddTextQuestionRenderer : QuestionRenderBase
    {
        public AddTextQuestionRenderer() : base(QuestionType.AddText)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            return new SpAddTextField
            {
                Title = question.QuestionText
            };
        }
    }
}
