/*
 * Builds a multiple-choice question as a vertical stack: a title, then one SpCheckBox per option.
 * The question's ArrayAnswer holds the ids of the ticked options. Each box starts ticked when its
 * id is already in the list, and it adds or removes its id as it changes. The single Answer
 * property is not touched.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class MultipleChoiceQuestionRenderer : QuestionRenderBase
    {
        public MultipleChoiceQuestionRenderer()
            : base(QuestionType.MultiChoice)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question disables every box regardless of the caller's isEnabled.
            if (question.IsReadOnly)
                isEnabled = false;

            var layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 5
            };

            layout.Children.Add(new SpTitleField
            {
                Title = question.QuestionText
            });

            // Earlier selections are kept and their boxes start ticked; with none, an empty list.
            question.ArrayAnswer = question.ArrayAnswer ?? new System.Collections.Generic.List<string>();

            // Each handler captures its own opt, so toggling one box changes only that option's id
            // in the shared list.
            foreach (var opt in question.Options)
            {
                var checkbox = new SpCheckBox
                {
                    Title = opt.Name,
                    IsEnabled = isEnabled,
                    IsChecked = question.ArrayAnswer.Contains(opt.Id)
                };

                checkbox.CheckChanged += (_, args) =>
                {
                    // Ticking appends the id and unticking removes one occurrence of it. With the
                    // list ["a"] and box "b" ticked, it becomes ["a","b"]; unticking "a" then
                    // leaves ["b"].
                    if (args)
                        question.ArrayAnswer.Add(opt.Id);
                    else
                        question.ArrayAnswer.Remove(opt.Id);
                };

                layout.Children.Add(checkbox);
            }

            return layout;
        }
    }
}
