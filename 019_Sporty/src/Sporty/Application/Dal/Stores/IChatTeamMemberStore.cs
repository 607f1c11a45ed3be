using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Stored team chat members, the same table as ITeamChatMemberStore.
/// </summary>
public interface IChatTeamMemberStore : IGenericStore<TeamChatMember2>;
