/*
 * One item in the list returned by GetAvailableTeamsAsync.
 */
namespace Sporty.Api.Chat.Models;

public class RequestedTeamChat
{
    public int TeamId { get; set; }

    public string Name { get; set; }

    public int MemberCount { get; set; }

    public string Logo { get; set; }
}
