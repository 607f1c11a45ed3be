/*
 * Turns a drop-down question into an SpDropDownField that lists the question's options by name and
 * id. It picks the starting selection from the stored answers or a default and records each new
 * pick as the answer. Subclasses can react to a pick by overriding OnItemSelected, which runs
 * after the answer has been updated.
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
    public class DropDownQuestionRenderer : QuestionRenderBase
    {
        public DropDownQuestionRenderer()
            : base(QuestionType.DropDown)
        {
        }

        /// <summary>
        /// Option id to preselect, used only when the question has neither usable array answers nor
        /// a single answer. An id that matches no option selects nothing.
        /// </summary>
        public string DefaultValue { get; set; }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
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

            // A question with no options still gets one placeholder item with value "0", so the
            // list is never empty.
            if (options.Count == 0)
                options.Add(new SelectListItem<string>("No options set", "0"));

            var field = new SpDropDownField
            {
                Title = question.QuestionText,
                Items = options,
                IsEnabled = isEnabled
            };

            // Array answers are applied in order, so the last matching id stays selected and
            // Answer ends as the last entry even if it matched nothing. For ["a","b"] with both
            // present, "b" is selected and stored.
            if (question.IsArray && question.ArrayAnswer != null)
                foreach (var answer in question.ArrayAnswer)
                {
                    SelectOption(answer, options, field);
                    question.Answer = answer;
                }
            else if (question.Answer.HasValue())
                SelectOption(question.Answer, options, field);
            else if (DefaultValue.HasValue()) SelectOption(DefaultValue, options, field);

            field.ItemSelected += (sender, args) =>
            {
                question.Answer = args.Value;
                OnItemSelected();
            };

            return field;
        }

        protected virtual void OnItemSelected()
        {
        }

        /// <summary>
        /// Selects the first item whose value equals answer by ordinal string equality. With no
        /// match, including a null answer, the current selection is left as it is.
        /// </summary>
        private static void SelectOption(string answer, List<SelectListItem<string>> options,
            SpDropDownField field)
        {
            var opt = options.FirstOrDefault(x => x.Value == answer);
            if (opt != null) field.SelectedItem = opt;
        }
    }
}
