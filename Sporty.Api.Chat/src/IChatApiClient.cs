/*
 * Defines the chat client contract that ChatApiClient implements: registration and login, team and
 * member metadata, message history, sending and reacting, and the admin revoke and token-recreate
 * calls. Reset changes the base address used by later calls.
 */
using Sporty.Api.Chat.Models;
using Sporty.Api.Chat.Requests;
using Sporty.Api.Chat.Response;

namespace Sporty.Api.Chat;

public interface IChatApiClient
{
    void Reset(string apiDomainUri);
    Task<ChatRegistrationResult> RegisterForChatAsync(string email, string signUpCode);
    Task<ChatAuthenticationResponse> LoginAsync(List<Guid> tokens);
    Task<List<RequestedTeamChat>> GetAvailableTeamsAsync();
    Task<List<RequestedTeamChatMember>> GetChatTeamMembersAsync(int teamId);
    Task<List<RequestedTeamChatMessage>> GetMessageHistoryForTeamAsync(int teamId, DateTime? fromTime);
    Task SendMessageAsync(int teamId, string messageContent);
    Task ReactToMessageAsync(int teamId, string messageId, string reaction);
    Task<List<RequestedTeamChatMember>> GetSpecificChatTeamMembersAsync(List<ChatTeamAndUserId> chatTeamAndUserIds);
    Task RevokeUserAsync(int teamId, int userId);
    Task<bool> RecreateTokenAsync(int teamId, int userId);
}
