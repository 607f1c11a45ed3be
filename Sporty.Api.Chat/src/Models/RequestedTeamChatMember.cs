/*
 * One team member as returned by the member endpoints; Id and TeamId together form the
 * GetPrimaryKey key, so the same user in two teams yields two distinct keys.
 */
using GarmeRen.Enums;
using GarmeRen.Officials;

namespace Sporty.Api.Chat.Models;

public class RequestedTeamChatMember
{
    public int Id { get; set; }

    public int TeamId { get; set; }

    public string Photo { get; set; }

    public string Name { get; set; }

    public RegistrationRole Role { get; set; }

    public PlayerTeamPermission Permission { get; set; }

    public bool IsSignedUp { get; set; }

    public bool IsDisabled { get; set; }
}
