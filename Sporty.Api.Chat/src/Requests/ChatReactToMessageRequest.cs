/*
 * The react request body, naming the team, the message and the reaction.
 */
namespace Sporty.Api.Chat.Requests;

public class ChatReactToMessageRequest
{
    public int TeamId { get; set; }
    public string MessageId { get; set; }
    public string Reaction { get; set; }
}
