/*
 * Wraps the chat HTTP endpoints with Flurl: each method appends a path to the stored base address,
 * optionally passes the request through AddAuth and AddChatAuth, sends query parameters or a JSON
 * body, and reads the reply. The base address is one mutable field that the constructor sets and
 * Reset replaces. The helpers differ by call: registration uses neither, login and the admin calls
 * use only AddAuth, and the specific-members lookup uses only AddChatAuth.
 */
using Sporty.Api.Chat.Models;
using Sporty.Api.Chat.Requests;
using Sporty.Api.Chat.Response;
using GarmeRen.Extensions;
using Flurl.Http;
using GarmeRen.Officials;
using Flurl;
using Flurl.Util;

namespace Sporty.Api.Chat;

public class ChatApiClient : IChatApiClient
{
    private string _baseUri;

    public ChatApiClient(string baseUri)
    {
        _baseUri = baseUri;
    }

    /// <summary>
    /// Requests already started keep the address they were built from; only calls made after this
    /// see the new one.
    /// </summary>
    public void Reset(string apiDomainUri)
    {
        _baseUri = apiDomainUri;
    }

    public async Task<ChatRegistrationResult> RegisterForChatAsync(string email, string signUpCode)
    {
        // A GET with email and signUpCode in the query string, which Flurl URL-encodes.
        return await _baseUri
            .AppendPathSegment("mobile/chat/authentication/register")
            .SetQueryParam("email", email)
            .SetQueryParam("signUpCode", signUpCode)
            .GetJsonAsync<ChatRegistrationResult>();
    }

    public async Task<ChatAuthenticationResponse> LoginAsync(List<Guid> tokens)
    {
        return await _baseUri
            .AppendPathSegment("mobile/chat/authentication/login")
            .AddAuth()
            .PostJsonAsync(tokens)
            .ReceiveJson<ChatAuthenticationResponse>();
    }

    public async Task<List<RequestedTeamChat>> GetAvailableTeamsAsync()
    {
        return await _baseUri
            .AppendPathSegment("mobile/chat/metadata/availableteams")
            .AddAuth()
            .AddChatAuth()
            .GetJsonAsync<List<RequestedTeamChat>>();
    }

    public async Task<List<RequestedTeamChatMember>> GetChatTeamMembersAsync(int teamId)
    {
        return await _baseUri
            .AppendPathSegment("mobile/chat/metadata/teamdetails")
            .AddAuth()
            .AddChatAuth()
            .SetQueryParam("teamId", teamId)
            .GetJsonAsync<List<RequestedTeamChatMember>>();
    }

    public async Task<List<RequestedTeamChatMessage>> GetMessageHistoryForTeamAsync(int teamId, DateTime? fromTime)
    {
        // A null fromTime is posted as a null FromDateTimeUtc.
        var request = new ChatMessageHistoryRequest { TeamId = teamId, FromDateTimeUtc = fromTime };
        var messageResponse = await _baseUri
            .AppendPathSegment("mobile/chat/message/history")
            .AddAuth()
            .AddChatAuth()
            .PostJsonAsync(request)
            .ReceiveJson<MessageHistoryResponse>();

        // Only the inner Messages list is returned, so it is null when the reply has no Messages
        // field.
        return messageResponse.Messages;
    }

    public async Task SendMessageAsync(int teamId, string messageContent)
    {
        var request = new ChatSendMessageRequest { TeamId = teamId, Message = messageContent };
        // The reply body is never read; the task completes once the POST returns.
        await _baseUri
            .AppendPathSegment("mobile/chat/message/send")
            .AddAuth()
            .AddChatAuth()
            .PostJsonAsync(request);
    }

    public async Task ReactToMessageAsync(int teamId, string messageId, string reaction)
    {
        var request = new ChatReactToMessageRequest { TeamId = teamId, MessageId = messageId, Reaction = reaction };
        await _baseUri
            .AppendPathSegment("mobile/chat/message/react")
            .AddAuth()
            .AddChatAuth()
            .PostJsonAsync(request);
    }

    public async Task<List<RequestedTeamChatMember>>
        GetSpecificChatTeamMembersAsync(List<ChatTeamAndUserId> chatTeamAndUserIds)
    {
        return await _baseUri
            .AppendPathSegment("mobile/chat/metadata/userteammembers")
            .AddChatAuth()
            .PostJsonAsync(chatTeamAndUserIds)
            .ReceiveJson<List<RequestedTeamChatMember>>();
    }

    public async Task RevokeUserAsync(int teamId, int userId)
    {
        // userId goes out as its decimal text, e.g. 42 becomes "42".
        var request = new ChatTeamAndOrgFormResponseIdRequest
        {
            TeamId = teamId,
            OrgFormResponseId = userId.ToString(),
        };

        await _baseUri
            .AppendPathSegment("mobile/chat/admin/revoke")
            .AddAuth()
            .PutJsonAsync(request);
    }

    public async Task<bool> RecreateTokenAsync(int teamId, int userId)
    {
        var request = new ChatTeamAndOrgFormResponseIdRequest
        {
            TeamId = teamId,
            OrgFormResponseId = userId.ToString(),
        };

        var stringResponse = await _baseUri
            .AppendPathSegment("mobile/chat/admin/recreatetoken")
            .AddAuth()
            .PutJsonAsync(request)
            .ReceiveString();

        var stringWithoutQuotes = stringResponse.StripQuotes();

        // bool.TryParse ignores case and surrounding whitespace, so "True" gives true, while
        // "false" or any text it cannot parse gives false instead of throwing.
        return bool.TryParse(stringWithoutQuotes, out bool result) && result;
    }
}
