/*
 * Holds one user's chat state within one team: last read and last typing times, nullable.
 */
namespace Sporty.Application.Models.Chat;

public class TeamChatMemberStatus
{
    public int UserId { get; set; }

    public int TeamId { get; set; }

    public DateTime? LastReadDateUtc { get; set; }

    public bool HasLastReadDateBeenSet { get; set; }

    public DateTime? UserTypingDateUtc { get; set; }
}
