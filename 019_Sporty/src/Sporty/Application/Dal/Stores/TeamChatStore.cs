using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Generic SQLite store for TeamChat rows, adding only ITeamChatStore.
/// </summary>
public class TeamChatStore : GenericStore<TeamChatStore, TeamChat>, ITeamChatStore;
