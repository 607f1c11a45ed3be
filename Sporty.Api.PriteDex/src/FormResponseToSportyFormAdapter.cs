/*
 * Copies an API form response into a SportyForm, building one section per response section and one
 * question per admitted question. Adapt walks the sections in input order and holds the section
 * being filled in _currentSection. For each question it asks the overridable
 * CanAddQuestionToSection hook before copying it, then keeps the finished form in Form and returns
 * it.
 */
using Sporty.Api.Officials.Response;
using System.Linq;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Abstractions;
using GarmeRen.SportyForms;


namespace Sporty.Api.PriteDex
{
    public class FormResponseToSportyFormAdapter : IModelAdapter<FormResponse, SportyForm>
    {
        /// <summary>
        /// Section under construction, shared between Adapt's loop and the filter hook, so the hook
        /// sees the questions already added.
        /// </summary>
        private SportyFormSection _currentSection;

        public SportyForm Form { get; private set; }

        /// <summary>
        /// Filter hook that admits every question by default; subclasses may override it to keep
        /// questions out of a section.
        /// </summary>
        protected virtual bool CanAddQuestionToSection(Question question, SportyFormSection section)
        {
            return true;
        }

        public virtual SportyForm Adapt(FormResponse input, bool orderSections = false)
        {
            // Each call starts a new Form, replacing whatever this adapter held from an earlier
            // call.
            Form = new SportyForm();

            foreach (var section in input)
            {
                _currentSection = new SportyFormSection();
                _currentSection.Name = section.Name;
                _currentSection.Id = section.Id;
                _currentSection.SortOrder = section.SortOrder;
                _currentSection.Conditions = section.Conditions;
                _currentSection.IsAdminOnly = section.IsAdminOnly;

                // Questions and each question's Options are enumerated directly, so both must be
                // non-null.
                foreach (var question in section.Questions)
                {
                    var canAdd = CanAddQuestionToSection(question, _currentSection);

                    if (canAdd)
                    {
                        _currentSection.AddQuestion(new SportyFormQuestion
                        {
                            Answer = question.Answer,
                            Id = question.Id,
                            Options = question.Options.Select(opt => new Option
                            {
                                Id = opt.Id,
                                Name = opt.Name
                            }).ToArray(),
                            FirstMappingField = question.FirstMappingField,
                            ArrayAnswer = question.ArrayAnswer,
                            FormId = question.FormId,
                            InfoText = question.InfoText,
                            IsArray = question.IsArray,
                            IsRequired = question.IsRequired,
                            QuestionText = question.QuestionText,
                            QuestionType = question.QuestionType,
                            ResponseId = question.ResponseId,
                            RowId = question.RowId,
                            IsReadOnly = question.IsReadOnly,
                            IsAdminOnly = question.IsAdminOnly
                        });
                    }
                }

                // A section is added even when the hook rejected all of its questions.
                Form.AddSection(_currentSection);
            }

            return Form;
        }
    }
}
