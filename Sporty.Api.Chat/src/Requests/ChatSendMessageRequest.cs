/*
 * The send request body: the target team and the message text.
 */
namespace Sporty.Api.Chat.Requests;

public class ChatSendMessageRequest
{
    public int TeamId { get; set; }
    public string Message { get; set; }
}
