using System.Text.Json.Serialization;

namespace Sporty.Api.Officials.Requests;

/// <summary>
/// Serializes as a bare JSON array of question id and value pairs.
/// </summary>
public class SubmitFormAnswersRequest : List<SubmitFormAnswersRequestAnswer>
{
}

public class SubmitFormAnswersRequestAnswer
{
    /// <summary>
    /// Question Id
    /// </summary>
    /// <example>7169</example>
    public int QuestionId { get; set; }
    /// <summary>
    /// The value of the answer
    /// </summary>
    /// <example>erstes antessssswort,zweite antwort</example>
    public string? Value { get; set; }
}
