/*
 * Renders a yes/no question as a checkbox. The answer is stored as the boolean's string form, and
 * conditional sections are re-evaluated on each change. Read-only questions are disabled.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class CheckboxQuestionRenderer() : QuestionRenderBase(QuestionType.CheckBox)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        var conditionSetup = BuildConditionalSetup(question, allSections);
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var field = new SpCheckBox
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired,
            IsChecked = question.Answer.ToBool()

        };
        field.CheckChanged += (_, args) =>
        {
            question.Answer = args.ToString();
            // A condition value counts as met when its ToBool reading equals the new checked
            // state.
            ProcessConditions(conditionSetup, s => s.ToBool() == args);
        };
        return field;
    }
}
