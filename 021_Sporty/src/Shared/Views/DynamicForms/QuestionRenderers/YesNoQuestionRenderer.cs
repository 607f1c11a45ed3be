/*
 * Builds a yes/no field and drives the visibility of sections whose conditions point at this
 * question. BuildConditionalSetup hides those sections first. A stored answer, or any later
 * change, reruns ProcessConditions, which compares each condition value, read as a bool, with the
 * answer. Answers are stored as "True" or "False".
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class YesNoQuestionRenderer : QuestionRenderBase
{
    public YesNoQuestionRenderer()
        : base(QuestionType.YesNo)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        var conditionSetup = BuildConditionalSetup(question, allSections);

        // A read-only question is always disabled.
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }
        
        SpYesNoField field = new()
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired
        };

        // An existing answer sets the value and runs the conditions for its dependent
        // sections.
        if (!string.IsNullOrWhiteSpace(question.Answer))
        {
            var answer = question.Answer.ToBool();
            field.Value = answer;
            ProcessConditions(conditionSetup, f => f.ToBool() == answer);
        }

        field.ValueChanged += (_, args) =>
        {
            // A cleared (null) value is stored as "False". No condition matches it, though,
            // because the comparison uses the nullable value.
            question.Answer = args.GetValueOrDefault() ? "True" : "False";

            ProcessConditions(conditionSetup, f => f.ToBool() == args);
        };

        return field;
    }
}
