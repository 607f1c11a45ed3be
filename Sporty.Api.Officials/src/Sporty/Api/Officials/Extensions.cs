/*
 * Builds a SubmitFormAnswersRequest by flattening a form's questions into QuestionId and Value
 * answer pairs. The three overloads differ only in which questions they take: every question of a
 * FormResponse, every question across a SportyForm's AllSections, or one section of a SportyForm.
 */
using System.Linq;
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using GarmeRen.SportyForms;

namespace Sporty.Api.Officials;

/// <summary>
/// Helps it easier to create a submit answers request for a needed part
/// </summary>
public static class Extensions
{
    public static SubmitFormAnswersRequest AnswersRequest(this FormResponse form)
    {
        var request = new SubmitFormAnswersRequest();
        // Entries whose Questions is null are skipped; without this, SelectMany would throw on
        // them.
        request.AddRange(form.Where(x => x.Questions != null).SelectMany(x => x.Questions).Select(question => new SubmitFormAnswersRequestAnswer
        {
            QuestionId = question.Id,
            Value = question.Answer
        }));
        return request;
    }

    public static SubmitFormAnswersRequest AnswersRequest(this SportyForm form)
    {
        var request = new SubmitFormAnswersRequest();
        // Questions with Id 0 are left out, and only this overload filters them.
        request.AddRange(form.AllSections.SelectMany(section => section.Questions)
            .Where(x => x.Id != 0).Select(question => new SubmitFormAnswersRequestAnswer
            {
                QuestionId = question.Id,
                Value = question.Answer
            }));
        return request;
    }

    public static SubmitFormAnswersRequest AnswersRequestForSection(this SportyForm form,int sectionIndex)
    {
        var request = new SubmitFormAnswersRequest();
        // No Id 0 filter here, so every question in the chosen section is sent.
        request.AddRange(form.Sections[sectionIndex].Questions.Select(question => new SubmitFormAnswersRequestAnswer
        {
            QuestionId = question.Id,
            Value = question.Answer
        }));
        return request;
    }
}
