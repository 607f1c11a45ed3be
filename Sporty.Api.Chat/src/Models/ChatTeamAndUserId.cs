/*
 * A user and team ID pair, posted when requesting specific team members.
 */
namespace Sporty.Api.Chat.Models;

public class ChatTeamAndUserId
{
    public int UserId { get; set; }
    public int TeamId { get; set; }
}
