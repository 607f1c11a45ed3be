using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Generic SQLite store for TeamChatMember2 rows, adding nothing beyond GenericStore and
/// ITeamChatMemberStore.
/// </summary>
public class TeamChatMemberStore : GenericStore<TeamChatMemberStore, TeamChatMember2>, ITeamChatMemberStore;
