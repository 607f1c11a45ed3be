/*
 * Renders a multi-select question as a title followed by one checkbox per option. The ids of
 * ticked options are kept in the question's array answer, and the text answer is left untouched.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MultipleChoiceQuestionRenderer() : QuestionRenderBase(QuestionType.MultipleChoice)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var stackLayout = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 5
        };
        stackLayout.Children.Add(new SpTitleField { Title = question.QuestionText, IsRequired = question.IsRequired });
        // Saved choices are kept and their boxes start ticked; a question with none starts empty.
        question.ArrayAnswer ??= [];
        // Boxes are created in option order, and all of them share the same enabled state.
        foreach (var opt in question.Options)
        {
            var multipleChoice = new SpCheckBox()
            {
                Title = opt.Name,
                IsEnabled = isEnabled,
                IsChecked = question.ArrayAnswer.Contains(opt.Id),
            };
            // Ticking appends the option id and unticking removes one occurrence of it, so the
            // array follows the order of the ticks rather than the option order.
            multipleChoice.CheckChanged += (_, args) =>
            {
                if (args)
                {
                    question.ArrayAnswer.Add(opt.Id);
                }
                else
                {
                    question.ArrayAnswer.Remove(opt.Id);
                }
            };
            stackLayout.Children.Add(multipleChoice);
        }
        return stackLayout;
    }
}
