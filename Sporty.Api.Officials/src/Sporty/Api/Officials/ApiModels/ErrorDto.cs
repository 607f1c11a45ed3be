/*
 * Gathers the error fields that different error bodies may use, and returns the first one that is
 * not blank.
 */
using Newtonsoft.Json;

namespace Sporty.Api.Officials.ApiModels;

public class ErrorDto
{
    public string? ErrorMessage { get; set; }
    public string? Message { get; set; }
    public string? Result { get; set; }
    public string? Error { get; set; }
    [JsonProperty("error_description")] public string? ErrorDescription { get; set; }
    public string? ExceptionMessage { get; set; }

    public string? GetError()
    {
        // Returns Error, or null when Error is null, empty or whitespace.
        return new[] { Error }.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
    }

    public string? GetMessage()
    {
        // Checks fields in this order: ErrorDescription, ErrorMessage, Message, ExceptionMessage,
        // Result. If the first two are blank and Message is "Timeout", the result is "Timeout"; if
        // all are blank, the result is null.
        return new[] { this.ErrorDescription, this.ErrorMessage, Message, this.ExceptionMessage, Result }.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
    }
}
