/*
 * Renders a multi-line text question as an SpTextField seeded with the stored answer, copying
 * every text change back into the answer.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class MultiLineTextQuestionRenderer : QuestionRenderBase
    {
        public MultiLineTextQuestionRenderer() : base(QuestionType.MultiLineText)
        {
        }

        /// <summary>
        /// Lets another question type reuse this text rendering by passing its own type to the
        /// base.
        /// </summary>
        public MultiLineTextQuestionRenderer(QuestionType questionType) : base(questionType)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question is disabled even if the caller passed isEnabled as true.
            if (question.IsReadOnly)
                isEnabled = false;

            var field = new SpTextField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                Text = question.Answer
            };

            // args is the new text itself, so the answer is replaced on every change.
            field.TextChanged += (_, args) => { question.Answer = args; };

            return field;
        }
    }
}
