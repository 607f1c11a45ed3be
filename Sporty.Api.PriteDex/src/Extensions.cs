/*
 * Turns a form's sections into one flat list of question-id and answer pairs for a submit-answers
 * request. It works from either the API response model or the SportyForm model, for the whole form
 * or for a single section.
 */
using Sporty.Api.Officials.Response;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.PriteDex.Requests;
using GarmeRen.SportyForms;
using System.Linq;

namespace Sporty.Api.PriteDex
{
    public static class Extensions
    {
        public static SubmitFormAnswersRequest AnswersRequest(
            this FormResponse form)
        {
            var request = new SubmitFormAnswersRequest();
            // Sections whose Questions is null are skipped rather than enumerated, and answers
            // keep section-then-question order.
            var res = from section in form
                      where section.Questions != null
                      from q in section.Questions
                      select new SubmitFormAnswersRequestAnswer { QuestionId = q.Id, Value = q.Answer };
            request.AddRange(res);
            return request;
        }

        public static SubmitFormAnswersRequest AnswersRequest(
            this SportyForm form)
        {
            var request = new SubmitFormAnswersRequest();
            // Questions with Id 0 are dropped, so a section with ids 5, 0 and 7 yields answers for
            // 5 and 7 only.
            var res = from section in form.AllSections
                      from q in section.Questions
                      where q.Id != 0
                      select new SubmitFormAnswersRequestAnswer { QuestionId = q.Id, Value = q.Answer };
            request.AddRange(res);
            return request;
        }

        public static SubmitFormAnswersRequest AnswersRequestForSection(
            this SportyForm form, int sectionIndex)
        {
            var request = new SubmitFormAnswersRequest();
            // sectionIndex must be a valid index into Sections, and no question is filtered out
            // here, including Id 0.
            var res = from sq in form.Sections[sectionIndex].Questions
                      select new SubmitFormAnswersRequestAnswer { QuestionId = sq.Id, Value = sq.Answer };
            request.AddRange(res);
            return request;
        }
    }
}
