/*
 * Builds an "Id-TeamId" key, e.g. "7-3", the same shape as the ChatTeamAndUserId key.
 */
using Sporty.Api.Chat.Models;

namespace Sporty.Api.Chat.Extensions;

public static class RequestedTeamChatMemberExtensions
{
    public static string GetPrimaryKey(this RequestedTeamChatMember value) => $"{value.Id}-{value.TeamId}";
}
