/*
 * The history request body; a null FromDateTimeUtc is serialized as null.
 */
namespace Sporty.Api.Chat.Requests;

public class ChatMessageHistoryRequest
{
    public int TeamId { get; set; }
    public DateTime? FromDateTimeUtc { get; set; }
}
