using Sporty.Application.Dal.PersistenceModels.Chat;

namespace Sporty.Maui.Models;

/// <summary>
/// One member's reactions to a message, joined with spaces.
/// </summary>
public class TeamMemberReactions
{
    public TeamChatMember2 TeamChatMember { get; set; }
    public string Reactions { get; set; }
}
