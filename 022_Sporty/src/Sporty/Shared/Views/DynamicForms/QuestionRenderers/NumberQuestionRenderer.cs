/*
 * Renders a number question as an SpNumberField seeded with the stored answer converted by
 * ToDecimalOrNull. Each new value is stored back as text.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class NumberQuestionRenderer : QuestionRenderBase
    {
        public NumberQuestionRenderer()
            : base(QuestionType.Number)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            var field = new SpNumberField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                Value = question.Answer.ToDecimalOrNull()
            };

            // Each change overwrites the answer with the text form of the new value; the read-only
            // flag is not consulted here.
            field.ValueChanged += (sender, args) => { question.Answer = args.ToString(); };

            return field;
        }
    }
}
