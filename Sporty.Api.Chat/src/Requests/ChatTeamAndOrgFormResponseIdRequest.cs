/*
 * The body for the revoke and recreate-token calls; OrgFormResponseId carries the user ID as text.
 */
namespace Sporty.Api.Chat.Requests;

public class ChatTeamAndOrgFormResponseIdRequest
{
    public int TeamId { get; set; }
    public string OrgFormResponseId { get; set; }
}
