/*
 * Holds a name together with the team and user ID pairs linked to it.
 */
namespace Sporty.Api.Chat.Models;

public class ChatAuthDetails
{
    public string Name { get; set; }
    public List<ChatTeamAndUserId> TeamAndUserIds { get; set; }
}
