using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Stored team chat members.
/// </summary>
public interface ITeamChatMemberStore : IGenericStore<TeamChatMember2>;
