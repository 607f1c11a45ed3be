/*
 * Builds a SportyForm from a FormResponse by copying each section's metadata and each question,
 * with its options, into the SportyForm types. Adapt replaces Form on every call and returns it,
 * so Form stays null until the first call, and subclasses read Form afterwards to change the built
 * form. CanAddQuestionToSection is the filter hook, and it sees the section under construction,
 * held in _currentSection, before that section joins the form.
 */
using Sporty.Api.Officials.Response;
using GarmeRen.Abstractions;
using Sporty.Api.Mimevo.Response;
using GarmeRen.SportyForms;
using Option = GarmeRen.SportyForms.Option;

namespace Sporty.Api.Mimevo;

public class FormResponseToSportyFormAdapter : IModelAdapter<FormResponse, SportyForm>
{
    private SportyFormSection? _currentSection;
    public SportyForm Form { get; private set; }

    /// <summary>
    /// The default accepts every question. An override can drop questions, and the section it
    /// receives already holds the questions accepted so far from the same source section.
    /// </summary>
    protected virtual bool CanAddQuestionToSection(Question question, SportyFormSection section)
    {
        return true;
    }

    public virtual SportyForm Adapt(FormResponse input, bool orderSections = false)
    {
        Form = new SportyForm();
            
        foreach (var section in input)
        {
            _currentSection = new SportyFormSection();
            _currentSection.Name = section.Name;
            _currentSection.Id = section.Id;
            _currentSection.SortOrder = section.SortOrder;
            _currentSection.Conditions = section.Conditions;
            _currentSection.IsAdminOnly = section.IsAdminOnly;
                
            foreach (var question in section.Questions)
            {
                if (this.CanAddQuestionToSection(question, _currentSection))
                {
                    // Each option is copied into a new GarmeRen Option, so the built form holds
                    // its own Option objects rather than the response's.
                    _currentSection!.AddQuestion(new SportyFormQuestion()
                    {
                        Answer = question.Answer,
                        Id = question.Id,
                        Options = question.Options.Select(opt => new Option()
                        {
                            Id = opt.Id,
                                
                            Name = opt.Name,
                            OptionInfo = opt.OptionInfo,
                            IsClosed = opt.IsClosed,
                            IsDeleted = opt.IsDeleted,
                            Price = opt.Price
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
                
            // The section is added after its questions even when the hook rejected all of them, so
            // the form gets one section per input section.
            Form.AddSection(_currentSection);
        }
            
        return Form;
    }
}
