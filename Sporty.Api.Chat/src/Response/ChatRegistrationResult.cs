/*
 * The registration reply; Token and TeamId are nullable, so either can be missing.
 */
namespace Sporty.Api.Chat.Response;

public class ChatRegistrationResult
{
    public bool Success { get; set; }
    public Guid? Token { get; set; }
    public int? TeamId { get; set; }
}
