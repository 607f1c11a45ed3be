/*
 * The request body is itself a list of answers, and each answer pairs a question id with a string
 * value.
 */
using System.Collections.Generic;

namespace Sporty.Api.PriteDex.Requests;

public class SubmitFormAnswersRequest : List<SubmitFormAnswersRequestAnswer>
{
}

public class SubmitFormAnswersRequestAnswer
{
    public int QuestionId { get; set; }
    public string Value { get; set; }
}
