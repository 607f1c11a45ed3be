/*
 * Generic SQLite store for TeamChatMember2 rows, adding nothing beyond GenericStore and
 * IChatTeamMemberStore.
 */
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

/// <summary>
/// Generic SQLite store for TeamChatMember2 rows, adding nothing beyond GenericStore and
/// IChatTeamMemberStore.
/// </summary>
public class ChatTeamMemberStore : GenericStore<ChatTeamMemberStore, TeamChatMember2>, IChatTeamMemberStore;
