/*
 * Turns filled-in forms into submission requests, where answers become question-id and value pairs
 * and product questions become product ids. ComplexRequest joins both lists from one SportyForm.
 * The other answer builders work from a raw FormResponse, from all sections of a SportyForm, or
 * from one section picked by index.
 */
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;

namespace Sporty.Api.Mimevo;

public static class Extensions
{
    public static SubmitFormAnswersRequest AnswersRequest(this FormResponse form)
    {
        // Sections whose Questions is null are skipped before flattening, so they add nothing
        // instead of failing.
        var answers = form
            .Where(section => section.Questions != null)
            .SelectMany(section => section.Questions)
            .Select(question => new SubmitFormAnswersRequestAnswer()
            {
                QuestionId = question.Id,
                Value = question.Answer,
            });

        var answersRequest = new SubmitFormAnswersRequest();
        answersRequest.AddRange(answers);
        return answersRequest;
    }
    
    public static SubmitFormAnswersRequest AnswersRequest(this SportyForm form)
    {
        // Questions with Id 0 are left out here, while the FormResponse overload and
        // AnswersRequestForSection keep every question.
        var answers = form.AllSections
            .SelectMany(section => section.Questions)
            .Where(x => x.Id != 0)
            .Select(question => new SubmitFormAnswersRequestAnswer()
            {
                QuestionId = question.Id,
                Value = question.Answer,
            });

        var answersRequest = new SubmitFormAnswersRequest();
        answersRequest.AddRange(answers);
        return answersRequest;
    }

    public static SubmitFormRequestProduct[] Products(this SportyForm form)
    {
        // A product question's Answer holds the chosen option Id, which the products adapter fills
        // with the product Id as a string, so ToInt turns it back into that product Id.
        return form.AllSections
            .SelectMany(section => section.Questions)
            .Where(q => q.IsProduct)
            .Select(question => new SubmitFormRequestProduct()
            {
                Id = question.Answer.ToInt(),
            }).ToArray();
    }

    public static SubmitFormComplexRequest ComplexRequest(this SportyForm form)
    {
        var answers = form.AnswersRequest();
        var products = form.Products();
        
        return new SubmitFormComplexRequest()
        {
            Questions = answers.ToArray(),
            Products = products
        };
    }
    
    public static SubmitFormAnswersRequest AnswersRequestForSection(this SportyForm form, int sectionIndex)
    {
        // This reads Sections rather than AllSections and checks neither the index nor Id 0.
        var answers = form.Sections[sectionIndex]
            .Questions
            .Select(question => new SubmitFormAnswersRequestAnswer()
            {
                QuestionId = question.Id,
                Value = question.Answer,
            });

        var answersRequest = new SubmitFormAnswersRequest();
        answersRequest.AddRange(answers);
        return answersRequest;
    }
}
