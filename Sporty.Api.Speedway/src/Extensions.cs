/*
 * Turns a filled-in form into a request for submitting its answers. Each overload walks every
 * section in order, flattens its questions, and maps each question to an answer holding the
 * question's Id and its Answer value. A form with no sections or no questions yields an empty
 * request.
 */
using Sporty.Api.Speedway.Requests;
using GarmeRen.Abstractions;
using GarmeRen.SportyForms;
using Sporty.Api.Officials.Response;

namespace Sporty.Api.Speedway;

public static class Extensions
{
    public static SubmitFormAnswersRequest AnswersRequest(this FormResponse form)
    {
        var questions = form
            .SelectMany(section => section.Questions)
            .Select(question => new SubmitFormAnswersRequest.Answer
            {
                QuestionId = question.Id,
                Value = question.Answer
            });

        var request = new SubmitFormAnswersRequest();
        // AddRange is what runs the lazy Select, so the answers are built here, in
        // section-then-question order.
        request.AddRange(questions);
        return request;
    }
    public static SubmitFormAnswersRequest AnswersRequest(this SportyForm form)
    {
        var questions = form.Sections
            .SelectMany(section => section.Questions)
            .Select(question => new SubmitFormAnswersRequest.Answer
            {
                QuestionId = question.Id,
                Value = question.Answer
            });

        var request = new SubmitFormAnswersRequest();
        request.AddRange(questions);
        return request;
    }
}
