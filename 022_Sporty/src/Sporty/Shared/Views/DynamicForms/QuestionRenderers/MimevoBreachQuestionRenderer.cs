/*
 * Renders a mapped single-line text question as a MimevoBreachField and stores the Rule of each
 * new value as the question's answer.
 */
using GarmeRen.Enums;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    /// <summary>
    /// Handles single-line text questions that are mapped to MimevoBreach, in place of the plain
    /// text renderer.
    /// </summary>
    public class MimevoBreachQuestionRenderer : QuestionRenderBase
    {
        public MimevoBreachQuestionRenderer()
            : base(QuestionType.SingleLineText, MappingFieldType.MimevoBreach)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // The field is enabled only when the caller allows it and the question is not
            // read-only. The stored answer is not passed into the field.
            var field = new MimevoBreachField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled && !question.IsReadOnly
            };

            field.ValueChanged += (_, args) =>
            {
                // A null args sets the answer to null rather than keeping the previous value.
                question.Answer = args?.Rule;
            };

            return field;
        }
    }
}
