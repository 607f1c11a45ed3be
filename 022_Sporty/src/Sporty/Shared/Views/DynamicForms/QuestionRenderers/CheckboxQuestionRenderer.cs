/*
 * Shows a check-box question as an SpCheckBox. Its ticked state comes from the stored answer
 * through ToBool, and each change is written back as text.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class CheckboxQuestionRenderer : QuestionRenderBase
    {
        public CheckboxQuestionRenderer()
            : base(QuestionType.CheckBox)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question overrides the caller and disables the box even when isEnabled
            // is true.
            if (question.IsReadOnly)
                isEnabled = false;

            var field = new SpCheckBox
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                IsChecked = question.Answer.ToBool()
            };

            field.CheckChanged += (_, args) =>
            {
                // args is the new checked state, so the answer becomes the bool's text, "True" or
                // "False". The same answer is passed to ToBool when the view is next built.
                question.Answer = args.ToString();
            };

            return field;
        }
    }
}
