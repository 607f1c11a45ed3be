using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Stored team chats.
/// </summary>
public interface ITeamChatStore : IGenericStore<TeamChat>;
