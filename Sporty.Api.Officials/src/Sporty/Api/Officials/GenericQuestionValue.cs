namespace Sporty.Api.Officials;

/// <summary>
/// Question Value
/// </summary>
public class GenericQuestionValue
{
    /// <summary>
    /// Question Id
    /// </summary>
    public int QuestionId { get; set; }
    
    /// <summary>
    /// Value
    /// </summary>
    public string? Value { get; set; }
}
