/*
 * Inserts a generated single-select product question into a form that Adapt has already built, so
 * Adapt must run first.
 */
using GarmeRen.Abstractions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;

namespace Sporty.Api.Mimevo;

public class FormResponseToSportyFormWithProductsAdapter : FormResponseToSportyFormAdapter
{
    public void AddProductQuestion(int sectionIndex, int questionIndex, string title, bool isRequired, ICollection<IProduct> products)
    {
        // An index past the last section is silently ignored, and negative indexes are not checked
        // here.
        if (sectionIndex >= Form.Sections.Count)
        {
            return;
        }
                
        var section = Form.Sections[sectionIndex];
        // Option Ids carry the product Id as a string, which the Products extension parses back.
        // Names read like "Cap - $5.00" under a US culture, because "C" uses the current culture.
        var productOptions = products.Select(p => new Option()
        {
            Id = p.Id.ToString(),
            Name = $"{p.Name} - {p.Price.ToString("C")}"
        }).ToArray();

        var productQuestion = new SportyFormQuestion()
        {
            IsProduct = true,
            QuestionText = title,
            IsRequired = isRequired,
            QuestionType = QuestionType.SingleSelect,
            Options = productOptions,
        };

        // With no products the answer stays null. With exactly one, that product is preselected
        // and made read-only.
        var defaultSelection = productOptions.FirstOrDefault();
        productQuestion.Answer = defaultSelection?.Id;
        if (productOptions.Length == 1)
        {
            productQuestion.IsReadOnly = true;
        }
            
        section.AddQuestionAtIndex(questionIndex, productQuestion);
    }
}
