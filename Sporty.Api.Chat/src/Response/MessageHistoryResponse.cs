/*
 * Wraps the history reply; GetMessageHistoryForTeamAsync returns only its Messages list.
 */
using Sporty.Api.Chat.Models;

namespace Sporty.Api.Chat.Response;

public class MessageHistoryResponse
{
    public List<RequestedTeamChatMessage> Messages { get; set; }
}
