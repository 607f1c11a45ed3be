/*
 * Renders a motorsport-event question as a drop-down of its options. When no answer is stored, it
 * fills one in by taking the first option. Later picks are written to Answer, and ArrayAnswer is
 * set only in that no-answer case.
 */
using System.Collections.Generic;
using System.Linq;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class MotorSportEventQuestionRenderer : QuestionRenderBase
    {
        public MotorSportEventQuestionRenderer()
            : base(QuestionType.MotorSportEvent)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question is disabled regardless of the isEnabled the caller passed.
            if (question.IsReadOnly)
                isEnabled = false;

            var options = question.Options.Select(opt =>
            {
                var item = new SelectListItem<string>
                {
                    Text = opt.Name,
                    Value = opt.Id
                };
                return item;
            }).ToList();

            // With no options, a single placeholder item with value "0" is added, so the list
            // always has at least one entry.
            if (options.Count == 0)
                options.Add(new SelectListItem<string>("No options set", "0"));

            var field = new SpDropDownField
            {
                Title = question.QuestionText,
                Items = options,
                IsEnabled = isEnabled
            };

            // Array answers are applied in order: the last matching id stays selected, and Answer
            // ends as the last entry even if nothing matched it.
            if (question.IsArray && question.ArrayAnswer != null)
                foreach (var answer in question.ArrayAnswer)
                {
                    SelectOption(answer, options, field);
                    question.Answer = answer;
                }
            else if (question.Answer.HasValue())
                SelectOption(question.Answer, options, field);
            else
            {
                // Because options is never empty here, the first item always exists. A question
                // with no options is therefore saved as the placeholder "0" in both ArrayAnswer
                // and Answer.
                var answer = options.FirstOrDefault()?.Value;
                SelectOption(answer, options, field);
                question.ArrayAnswer = new List<string>() { answer };
                question.Answer = answer;
            }

            field.ItemSelected += (sender, args) =>
            {
                // Later picks update Answer only; ArrayAnswer keeps whatever it held before.
                question.Answer = args.Value;
            };

            return field;
        }

        /// <summary>
        /// Selects the first item whose value equals answer; with no match, or a null answer, the
        /// selection is left unchanged.
        /// </summary>
        private static void SelectOption(string answer, List<SelectListItem<string>> options,
            SpDropDownField field)
        {
            var opt = options.FirstOrDefault(x => x.Value == answer);
            if (opt != null) field.SelectedItem = opt;
        }
    }
}
