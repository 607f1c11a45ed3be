/*
 * Renders a breach question as a breach-picker field whose choices come from the question's
 * options. The picked breach's rule is stored as the answer, and the caller is notified of each
 * change.
 */
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Sporty.Shared.Views.Mimevo;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MimevoBreachQuestionRenderer()
    : QuestionRenderBase(QuestionType.Mimevo, [MappingFieldType.BreachType])
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {

        var field = new MimevoBreachField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled && !question.IsReadOnly,
            IsRequired = question.IsRequired
        };
        if (question.Options is { Count: > 0 })
        {
            List<BreachItem> breachItems = new();

            foreach (var option in question.Options)
            {
                // Options without info entries are skipped, so the picker can list fewer breaches
                // than there are options.
                if (option.OptionInfo is { Count: > 0 })
                {
                    breachItems.Add( new BreachItem
                    {
                        BriefDescription = option.OptionInfo.GetOrDefault("Description"),
                        Rule = option.OptionInfo.GetOrDefault("Identifier"),
                        FixedPenalty = option.OptionInfo.GetOrDefault("Penalties"),

                    });
                }
            }

            // The field's breach list is set only when at least one breach was built.
            if (breachItems.Count > 0)
            {
                field.QuestionOptionsBreachItems = breachItems.ToArray();
            }
        }
        field.ValueChanged += (_, args) =>
        {
            // Clearing the pick sets the answer to null, and the sectionChanged callback lets the
            // owning section react to either case.
            question.Answer = args?.Rule;
            sectionChanged?.Invoke();
        };
        return field;
    }
}
