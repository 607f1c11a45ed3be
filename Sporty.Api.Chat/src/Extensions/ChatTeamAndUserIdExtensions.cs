/*
 * Builds a "UserId-TeamId" key, e.g. user 7 in team 3 gives "7-3".
 */
using Sporty.Api.Chat.Models;

namespace Sporty.Api.Chat.Extensions;

public static class ChatTeamAndUserIdExtensions
{
    public static string GetPrimaryKey(this ChatTeamAndUserId value) => $"{value.UserId}-{value.TeamId}";
}
