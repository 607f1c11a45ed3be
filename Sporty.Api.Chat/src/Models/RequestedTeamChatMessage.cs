/*
 * One history message; its MessageId is the value ReactToMessageAsync takes.
 */
namespace Sporty.Api.Chat.Models;

public class RequestedTeamChatMessage
{
    public string MessageId { get; set; }

    public DateTime Date { get; set; }

    public string Message { get; set; }

    public int TeamId { get; set; }

    public int UserId { get; set; }
}
