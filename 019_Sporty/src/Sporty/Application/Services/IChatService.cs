using Sporty.Api.Chat.Response;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Services;

/// <summary>
/// Team chat: registration, login, local caches of teams, members and messages, and sending.
/// </summary>
public interface IChatService
{
    /// <summary>
    /// 1st time. from login page
    /// The flow includes:
    /// - ChatRegistration
    /// - Chat Login
    /// - Cache teams
    /// </summary>
    Task<ChatRegistrationResult> RegisterToChatAsync(string email, string signUpCode);

    /// <summary>
    /// Used after registration and app restart
    /// </summary>
    Task<bool> LoginAsync(bool checkConnection = true, bool allowRetry = true);
    /// <summary>
    /// Answers from local data only.
    /// </summary>
    bool HasChats();

    /// <summary>
    /// For a team page
    /// </summary>
    List<TeamChatMessage> GetLocalTeamChatMessages(int teamId);

    /// <summary>
    /// Used for log page
    /// </summary>
    Task<List<TeamChatMember2>> GetSyncedTeamChatMembersAsync(TeamChat teamChat);

    /// <summary>
    /// The Local methods read the device cache; the Synced ones fetch from the server first.
    /// </summary>
    List<TeamChatMember2> GetLocalTeamChatMembers(int teamChatTeamId);
    List<TeamChat> GetLocalTeamChats();
    Task<List<TeamChat>> GetSyncedChatTeamsAsync();

    /// <summary>
    /// Send message
    /// </summary>
    Task<bool> SendMessageAsync(int teamId, string messageContent);

    /// <summary>
    /// Sends a reaction to an api-posted message
    /// </summary>
    Task<bool> ReactToMessageAsync(int teamId, string messageId, string reaction);

    /// <summary>
    /// Logout and Clear our local app storage of teams
    /// </summary>
    Task ClearChatsAsync();
    /// <summary>
    /// Fills the given fixtures in place with the chat users stored on this device for their teams.
    /// </summary>
    void AddLocalDeviceChatTeamUsersToFixturesForTeams(ICollection<Fixture> fixtures);

    /// <summary>
    /// Revoke user
    /// </summary>
    Task<bool> RevokeUserAsync(int teamId, int userId);

    /// <summary>
    /// Recreate token for
    /// </summary>
    Task<bool> RecreateTokenAsync(int teamId, int userId);
    TeamChat GetLocalTeamChat(int teamId);
    List<TeamChatMember2> GetLocalDeviceUsers();

    /// <summary>
    /// Pages the query top to bottom (by earlierThanDate)   e.g. earliestDate = message.sent
    /// </summary>
    /// <param name="pageSize">Must be > 0</param>
    List<TeamChatMessage> GetLocalTeamChatMessagesEarlierThan(int teamId, DateTime earlierThanDateUtc, int pageSize);
    /// <summary>
    /// Renews the chat token only when its expiry is near, so it can be called often.
    /// </summary>
    Task RefreshChatTokenIfExpiringSoon();
}
