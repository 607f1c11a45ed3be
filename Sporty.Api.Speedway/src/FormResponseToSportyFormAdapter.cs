/*
 * Copies a FormResponse, read as a sequence of FormSection, into a new SportyForm. Each section
 * and each of its questions is rebuilt as a SportyForm object, and a question's options become new
 * Option objects. An overridable check decides whether each question is kept. The form and the
 * section being built are kept in fields that each Adapt call overwrites, so one instance shares
 * them across calls.
 */
using Sporty.Api.Officials.Response;
using Sporty.Api.Speedway.Response;
using GarmeRen.Abstractions;
using GarmeRen.SportyForms;

namespace Sporty.Api.Speedway
{
    public class FormResponseToSportyFormAdapter : IModelAdapter<FormResponse, SportyForm>
    {
        private SportyForm _form;
        private SportyFormSection _currentSection;

        /// <summary>
        /// This is a hook for subclasses and by default keeps every question. The section passed in
        /// is the one still being built, so it holds only the questions accepted earlier from the
        /// same source section.
        /// </summary>
        protected virtual bool CanAddQuestionToSection(Question question, SportyFormSection section)
        {
            return true;
        }

        public SportyForm Adapt(FormResponse input, bool orderSections = false)
        {
            _form = new();

            // OrderBy is a stable sort, so sections with equal SortOrder keep their input order.
            // Without ordering, the input's own order is used.
            var sections = orderSections
                ? [.. input.OrderBy(s => s.SortOrder)]
                : (List<FormSection>)input;

            foreach (var section in sections)
            {
                _currentSection = new()
                {
                    Name = section.Name,
                    Id = section.Id,
                    SortOrder = section.SortOrder, 
                    Conditions = section.Conditions,
                    IsAdminOnly = section.IsAdminOnly
                };

                foreach (var question in section.Questions)
                {
                    if (CanAddQuestionToSection(question, _currentSection))
                    {
                        // ToArray copies the options right away rather than leaving a lazy query
                        // on the new question.
                        _currentSection.AddQuestion(new SportyFormQuestion
                        {
                            Answer = question.Answer,
                            Id = question.Id,
                            Options = question.Options
                                .Select(opt =>  new Option
                                {
                                    Id = opt.Id,
                                    Name = opt.Name,
                                    OptionInfo = opt.OptionInfo,
                                    IsClosed = opt.IsClosed,
                                    IsDeleted= opt.IsDeleted,
                                    Price = opt.Price
                                }).ToArray(),
                            FirstMappingField = question.FirstMappingField,
                            ArrayAnswer= question.ArrayAnswer,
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

                // A section is added even when the check rejected all of its questions, so empty
                // sections stay in the form.
                _form.AddSection(_currentSection);
            }

            return _form;
        }
    }
}
