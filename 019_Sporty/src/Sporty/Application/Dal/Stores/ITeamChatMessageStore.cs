/*
 * Store contract for team chat messages, paged per team from a UTC earlier-than cutoff.
 */
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public interface ITeamChatMessageStore : IGenericStore<TeamChatMessage>
{
    List<TeamChatMessage> GetEarlierThanDateForTeam(int teamId, DateTime earlierThanDateUtc, int pageSize);
}
