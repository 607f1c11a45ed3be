/*
 * Renders a single-line text question as an SpTextField seeded with the stored answer, copying
 * every text change back into the answer.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class SingleLineTextQuestionRenderer : QuestionRenderBase
    {
        public SingleLineTextQuestionRenderer()
            : base(QuestionType.SingleLineText)
        {
        }

        /// <summary>
        /// Lets another question type reuse this single-line rendering by passing its own type to
        /// the base.
        /// </summary>
        public SingleLineTextQuestionRenderer(QuestionType questionType) : base(questionType)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question is disabled even when the caller passed isEnabled as true.
            if (question.IsReadOnly)
                isEnabled = false;

            var field = new SpTextField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                Text = question.Answer
            };

            // args is the new text, so the answer always mirrors the field's latest content.
            field.TextChanged += (sender, args) => { question.Answer = args; };

            return field;
        }
    }
}
