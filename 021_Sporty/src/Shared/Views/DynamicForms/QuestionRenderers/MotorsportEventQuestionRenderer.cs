/*
 * Renders a motorsport event question as a drop-down of the question's options and stores the
 * picked option id as the answer. Unlike the general drop-down, it has no conditions or hook. When
 * nothing is saved, it selects the first option and saves it at once in both the array answer and
 * the text answer.
 */
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MotorSportEventQuestionRenderer() : QuestionRenderBase(QuestionType.MotorsportEvent)
{

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var options = question.Options.Select(opt => new SelectListItem<string>
        {
            Text = opt.Name,
            Value = opt.Id
        }).ToList();

        // With no options, the placeholder "0" becomes the first option, so an unanswered question
        // is saved as "0".
        if (options.Count == 0)
        {
            options.Add(new SelectListItem<string>("No options set", "0"));
        }
        var field = new SpDropDownField
        {
            Title = question.QuestionText,
            Items = options,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired
        };

        // With an array answer the last entry wins, so ["x","y"] shows y and sets the answer to
        // "y".
        if (question.IsArray && question.ArrayAnswer != null)
        {
            foreach (var answer in question.ArrayAnswer)
            {
                SelectOption(answer, options, field);
                question.Answer = answer;
            }
        }
        else if (question.Answer.HasValue())
        {
            SelectOption(question.Answer, options, field);
        }
        else
        {
            // select first option and save it as answer
            var firstOption = options.FirstOrDefault()?.Value;
            SelectOption(firstOption, options, field);
            question.ArrayAnswer = new List<string>{firstOption};
            question.Answer = firstOption;

        }

        // Later picks update only the text answer; the array answer keeps whatever was set when
        // the view was built.
        field.ItemSelected += (sender, args) =>
        {
            question.Answer = args.Value;
        };
        return field;
    }
    private static void SelectOption(string answer, List<SelectListItem<string>> options, SpDropDownField field)
    {
        // Matching uses an exact id; a missing id leaves the field without a new selection.
        var selectedItem = options.FirstOrDefault(x => x.Value == answer);

        if (selectedItem != null)
        {
            field.SelectedItem = selectedItem;
        }
    }
}
