/*
 * Renders a single-choice question as a drop-down built from the question's options and preselects
 * a saved or default value. On each pick it stores the option id in the answer, calls an
 * overridable hook and re-evaluates conditional sections. Subclasses pass their own question type
 * and keep this behaviour.
 */
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class DropDownQuestionRenderer(QuestionType questionType) : QuestionRenderBase(questionType)
{
    /// <summary>
    /// Used only when the question has neither an array answer nor a text answer, and takes effect
    /// only if it equals an option id.
    /// </summary>
    public string DefaultValue { get; set; }

    public DropDownQuestionRenderer() : this(QuestionType.DropDown)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        var conditionalSetup = BuildConditionalSetup(question, allSections);
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var options = question.Options.Select(opt => new SelectListItem<string>
        {
            Text = opt.Name,
            Value = opt.Id
        }).ToList();

        // An empty option list gets one placeholder item with value "0", so picking it stores "0".
        if (options.Count == 0)
        {
            options.Add(new SelectListItem<string>("No options set", "0"));
        }

        var field = new SpDropDownField
        {
            Title = question.QuestionText,
            IsRequired = question.IsRequired,
            Items = options,
            IsEnabled = isEnabled
        };

        // The priority order is array answer, then text answer, then DefaultValue. With an array
        // answer of ["a","b"], each entry is selected in turn, so the field shows b and the answer
        // becomes "b".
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
        else if (DefaultValue.HasValue())
        {
            SelectOption(DefaultValue, options, field);
        }

        field.ItemSelected += (_, args) =>
        {
            question.Answer = args.Value;
            OnItemSelected();
            // A condition counts as met when it matches either the picked id or the picked
            // option's display text.
            ProcessConditions(conditionalSetup, f => f.EqualsAny(args.Value) || f.EqualsAny(args.Text));
        };
        return field;
    }

    /// <summary>
    /// Runs after the answer is set and before conditions are processed.
    /// </summary>
    protected virtual void OnItemSelected()
    {
    }


    private static void SelectOption(string answer, List<SelectListItem<string>> options, SpDropDownField field)
    {
        // Matching uses an exact, case-sensitive id; no match leaves the current selection
        // unchanged.
        var selectedItem = options.FirstOrDefault(x => x.Value == answer);

        if (selectedItem != null)
        {
            field.SelectedItem = selectedItem;
        }
    }
}
