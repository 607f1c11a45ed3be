using Ardalis.SmartEnum;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Sporty.Api.Chat;
using Sporty.Api.Chat.Extensions;
using Sporty.Api.Chat.Models;
using Sporty.Api.Chat.Response;
using Sporty.Application.Dal;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Dal.Stores;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Cryptography;
using System.Text;

namespace Sporty.Application.Services;

public class ChatService : IChatService
{
    private readonly IChatApiClient _chatApiClient;
    private readonly IChatTokenStore _chatTokenStore;
    private readonly ITeamChatStore _teamChatStore;
    private readonly ITeamChatMemberStore _teamChatMemberStore;
    private readonly IConnectivityService _connectionService;
    private readonly ITeamChatMessageStore _teamChatMessageStore;
    private readonly IPushService _pushService;
    private readonly ILogger<ChatService> _logger;

    public ChatService(IChatApiClient chatApiClient, IChatTokenStore chatTokenStore, ITeamChatStore teamChatStore, IConnectivityService connectionService,
        TeamChatMemberStore teamChatMemberStore, ITeamChatMessageStore teamChatMessageStore, IPushService pushService, ILogger<ChatService> logger)
    {
        _chatApiClient = chatApiClient;
        _chatTokenStore = chatTokenStore;
        _teamChatStore = teamChatStore;
        _connectionService = connectionService;
        _teamChatMemberStore = teamChatMemberStore;
        _teamChatMessageStore = teamChatMessageStore;
        _pushService = pushService;
        _logger = logger;
    }

    public async Task<ChatRegistrationResult> RegisterToChatAsync(string email, string signUpCode)
    {
        ChatRegistrationResult registrationResult;

        try
        {
            registrationResult = await _chatApiClient.RegisterForChatAsync(email, signUpCode);
        }
        catch (Exception)
        {
            return new ChatRegistrationResult { Success = false };
        }

        if (!registrationResult.Success)
        {
            return new ChatRegistrationResult { Success = false };
        }

        #region LocalStorage

        // The token is already stored, so nothing more is added. This stops duplicate token rows
        // when the same code is registered again.
        if (_chatTokenStore.Query(t => t.Token == registrationResult.Token).FirstOrDefault() is not null)
            return registrationResult; //The return shoudld always be success since the user has already been registered. This is just extra security

        // Registration can succeed without a token, and in that case nothing is stored.
        if (!registrationResult.Token.HasValue)
        {
            return registrationResult; //The return shoudld always be success since the user has already been registered. This is just extra security
        }

        var chatToken = new ChatToken
        {
            Token = registrationResult.Token.Value
        };

        _chatTokenStore.Add(chatToken);

        #endregion

        return registrationResult;
    }

    public async Task<bool> LoginAsync(bool checkConnection = true, bool allowRetry = true)
    {
        // Returns true even though no login happened. Callers can't tell this apart from a
        // successful login.
        if (checkConnection && await _connectionService.IsOfflineOrHasPoorConnectionAsync())
            return true; //If there is no internet connection, or the internet connection is poor, don't continue

        // All stored tokens are sent together, so one login covers every team and user on the
        // device.
        var tokens = _chatTokenStore.All().Select(c => c.Token).ToList();

        //Before connecting to the chat, manage the MIMEVO tokens. If we have one that is about to expire
        //connect to MIMEVO with that token and refresh
        await TokenHelper.RefreshTokenIfExpiringSoon();

        ChatAuthenticationResponse chatAuthLoginResponse;
        JwtSecurityToken authJwt;
        try
        {
            chatAuthLoginResponse = await _chatApiClient.LoginAsync(tokens); //returns null if error or no tokens are recognised
            var tokenHandler = new JwtSecurityTokenHandler();
            // If the client returns null, this dereference throws and control goes to the cleanup
            // below. That is how "no tokens recognised" turns into wiping local chat data.
            authJwt = tokenHandler.ReadJwtToken(chatAuthLoginResponse.SportyChatAuthToken);
            var tokenExpiry = authJwt.Payload.ValidTo;

            InMemSettings.ChatAuthToken = new Token
            {
                AccessToken = chatAuthLoginResponse.SportyChatAuthToken,
                ExpiresAt = tokenExpiry
            };

        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error logging in to chat service.");
            
            // Clean up any corrupted local data to allow fresh login
            try
            {
                // Passing null makes both cleanups treat every local device user and every team
                // chat as unknown. A failed login therefore unsubscribes them and deletes all
                // stored chats, members and messages. The chat tokens themselves are kept.
                await RemoveUnusedLocalDeviceChatUsersAsync(null);
                await RemoveUnusedLocalChatsAndDataAsync(null);
            }
            catch (Exception cleanupException)
            {
                _logger.LogError(cleanupException, "Error cleaning up local chat data after failed login.");
            }
            
            InMemSettings.ChatAuthToken = null;
            return false;
        }

        #region LocalStorage

        // Runs only after ChatAuthToken is set, because the API calls made inside it read that
        // token.
        await CreateAndUpdateTeamChatsAndUsersForToken(authJwt, chatAuthLoginResponse);

        #endregion

        return true;
    }

    /// <summary>
    /// This method is used to create the necessary sqlite db data for new team chats an their users
    /// The firestore tokens in the chat token response will also be updated at this time
    /// </summary>
    /// <param name="authJwt"></param>
    /// <param name="chatAuthLoginResponse"></param>
    /// <returns></returns>
    private async Task CreateAndUpdateTeamChatsAndUsersForToken(JwtSecurityToken authJwt, ChatAuthenticationResponse chatAuthLoginResponse)
    {
        // Only the first claim of the payload is read, and it is expected to hold the
        // ChatAuthDetails JSON. Nothing here catches a parse failure, so one thrown here goes out
        // of LoginAsync.
        var chatAuthDetails = JsonConvert.DeserializeObject<ChatAuthDetails>(authJwt.Payload.Claims.First().Value);

        //Create team chat for team if needed
        await CreateTeamChatsForJwtAuth(chatAuthLoginResponse);

        //Create team chat members for team and user if needed
        await CreateTeamChatMembersForToken(chatAuthDetails);

        await RemoveUnusedLocalDeviceChatUsersAsync(chatAuthDetails);

        //Possibly another admin has cleared all chat for a team.
        //We will need to to remove that data as well 
        await RemoveUnusedLocalChatsAndDataAsync(chatAuthLoginResponse);

        // Runs after the stale-data removal, so only device users of teams that still exist are
        // fetched from the server.
        await SyncNewDeviceChatUsers();

        // The result is thrown away. This call reconciles the local team list with the server,
        // including deleting chats the server no longer lists.
        await GetSyncedChatTeamsAsync();
    }

    /// <summary>
    /// This method is used to create or update the local team chat members
    /// for the team and user ids in the chat auth details
    /// </summary>
    /// <param name="chatAuthDetails"></param>
    /// <returns></returns>
    private async Task CreateTeamChatMembersForToken(ChatAuthDetails chatAuthDetails)
    {
        //Create members for team and user if needed
        foreach (var teamAndUserId in chatAuthDetails.TeamAndUserIds)
        {
            var primaryKey = teamAndUserId.GetPrimaryKey();
            // The primary key combines team and user, so one person in two teams gets two rows.
            var localTeamMember = _teamChatMemberStore.Query(m => m.PrimaryKey == primaryKey).FirstOrDefault();

            // A failure for one member is logged and the loop goes on, so one bad entry does not
            // stop the others.
            try
            {
                if (localTeamMember is null)
                {
                    await AddTeamChatMemberAsync(teamAndUserId);
                }
                else
                {
                    await UpdateTeamMemberAsync(localTeamMember);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.ToString());
            }
        }
    }

    private async Task AddTeamChatMemberAsync(ChatTeamAndUserId chatTeamAndUserId)
    {
        var newTeamMember = new TeamChatMember2
        {
            PrimaryKey = chatTeamAndUserId.GetPrimaryKey(),
            Id = chatTeamAndUserId.UserId,
            TeamId = chatTeamAndUserId.TeamId,
            InitialsBackgroundColorHex = GenerateColor(chatTeamAndUserId.UserId),
            IsDeviceUser = true,
            HasSynced = false,
            SubscribedToNotifications = true
        };


        // The push subscription happens before the row is stored. If subscribing throws, no member
        // row is added and the next login tries again.
        await _pushService.SubscribeAsync($"ChatMember-{newTeamMember.Id}");

        // HasSynced is false, so SyncNewDeviceChatUsers fills in name, role and the rest later in
        // the same login.
        _teamChatMemberStore.Add(newTeamMember);
    }

    private async Task UpdateTeamMemberAsync(TeamChatMember2 localTeamMember)
    {

        localTeamMember.IsDeviceUser = true;

        // The flag keeps repeated logins from subscribing again to a topic that is already
        // subscribed.
        if (!localTeamMember.SubscribedToNotifications)
        {
            await _pushService.SubscribeAsync($"ChatMember-{localTeamMember.Id}");
            localTeamMember.SubscribedToNotifications = true;
        }

        _teamChatMemberStore.Update(localTeamMember);
    }

    /// <summary>
    /// This is where we'll add any team chats and tokens received, that we
    /// don't have locally yet
    /// </summary>
    /// <param name="chatAuthResponse"></param>
    /// <returns></returns>
    private async Task CreateTeamChatsForJwtAuth(ChatAuthenticationResponse chatAuthResponse)
    {
        // Loaded once. New chats are appended to this list, so a team that appears twice in the
        // response creates only one row.
        var localTeamChats = _teamChatStore.All().ToList();

        //Create team chats if needed
        foreach (var firestoreTokenAndTeamId in chatAuthResponse.FirestoreTokens)
        {
            var localChat = localTeamChats.FirstOrDefault(c => c.TeamId == firestoreTokenAndTeamId.TeamId);
            if (localChat == null)
            {
                var teamChat = new TeamChat
                {
                    TeamId = firestoreTokenAndTeamId.TeamId,
                    FirestoreToken = firestoreTokenAndTeamId.FirestoreToken,
                    TeamNotificationId = firestoreTokenAndTeamId.TeamNotificationId,
                    SubscribedToNotifications = true
                };

                _teamChatStore.Add(teamChat);

                //Also add them to the local team chats
                localTeamChats.Add(teamChat);

                await _pushService.SubscribeAsync($"Team-{teamChat.TeamNotificationId}");
            }
            else
            {
                // The stored token and notification id are always replaced by the server's values,
                // even when they have not changed.
                localChat.FirestoreToken = firestoreTokenAndTeamId.FirestoreToken;
                localChat.TeamNotificationId = firestoreTokenAndTeamId.TeamNotificationId;
                if (!localChat.SubscribedToNotifications)
                {
                    // Subscribes with the newly assigned TeamNotificationId. An earlier id, if it
                    // was different, is not unsubscribed here.
                    await _pushService.SubscribeAsync($"Team-{localChat.TeamNotificationId}");
                    localChat.SubscribedToNotifications = true;
                }
                _teamChatStore.Update(localChat);
            }
        }
    }

    /// <summary>
    /// This function will update any local team member new to the device
    /// with the sint up code and phone number
    /// </summary>
    /// <returns></returns>
    private async Task SyncNewDeviceChatUsers()
    {
        // Only rows that are device users and not yet synced are fetched, so already synced
        // members cost no request.
        var newDeviceUsersToSync = _teamChatMemberStore.Query(t => t.IsDeviceUser && !t.HasSynced).ToList();
        //Check to make sure there are actually some local device users that haven't synced
        if (!newDeviceUsersToSync.Any())
        {
            return;
        }

        var chatTeamAndUserIds = newDeviceUsersToSync.Select(m => new ChatTeamAndUserId
        {
            UserId = m.Id,
            TeamId = m.TeamId
        }).ToList();

        await RefreshChatTokenIfExpiringSoon();

        var syncedNewDeviceUsers = new List<RequestedTeamChatMember>();
        try
        {
            //Server side we will ensure the calling user is one of these users so they cannot request users without permission to
            syncedNewDeviceUsers = await _chatApiClient.GetSpecificChatTeamMembersAsync(chatTeamAndUserIds);
        }
        catch (Exception)
        {
            // When the request fails, the members stay unsynced and are tried again on the next
            // login.
            return;
        }

        // A server reply that leaves out a requested user deletes that local device user row.
        UpdateLocalTeamMembersWithSynced(newDeviceUsersToSync, syncedNewDeviceUsers);
    }

    /// <summary>
    /// This function will mark any local device user that is no longer
    /// in the chat auth details as no longer being a device user
    /// </summary>
    /// <returns></returns>
    private async Task RemoveUnusedLocalDeviceChatUsersAsync(ChatAuthDetails? chatAuthDetails)
    {
        var localDeviceUsers = _teamChatMemberStore.Query(m => m.IsDeviceUser).ToList();
        foreach (var localDeviceChatUser in localDeviceUsers)
        {
            // A null chatAuthDetails matches every device user. This is the path used to clear
            // everything after a failed login.
            if (chatAuthDetails is null || !chatAuthDetails.TeamAndUserIds.Any(
                    tu => tu.TeamId == localDeviceChatUser.TeamId && tu.UserId == localDeviceChatUser.Id))
            {
                localDeviceChatUser.IsDeviceUser = false;
                localDeviceChatUser.SubscribedToNotifications = false;
                _teamChatMemberStore.Update(localDeviceChatUser);

                //If this was the last device row for the given user, we
                //need to unsubscribe from notifications
                var remainingLocalDeviceChatUsers = _teamChatMemberStore.Query(m => m.IsDeviceUser && m.Id == localDeviceChatUser.Id).FirstOrDefault();
                // The unsubscribe happens only when no device row is left for this user in any
                // team. It uses the user id of the member just cleared.
                if (remainingLocalDeviceChatUsers is null)
                {
                    await _pushService.UnsubscribeAsync($"ChatMember-{localDeviceChatUser.Id}");
                }
            }
        }
    }

    /// <summary>
    /// This method will delete any local messages, members, or team chats
    /// that we no longer have a token for
    /// </summary>
    /// <param name="chatAuthResponse"></param>
    /// <returns></returns>
    private async Task RemoveUnusedLocalChatsAndDataAsync(ChatAuthenticationResponse? chatAuthResponse)
    {
        // A null response gives an empty id list, so every local team chat is removed.
        var teamIds = chatAuthResponse?.FirestoreTokens.Select(tu => tu.TeamId).ToList() ?? new List<int>();

        //Delete any data for teams we did not receive in the response
        var localTeamChatsLeftForDeletion = _teamChatStore.Query(c => !teamIds.Contains(c.TeamId)).ToList();
        foreach (var localTeamChat in localTeamChatsLeftForDeletion)
        {
            await RemoveChatAndData(localTeamChat);
        }
    }

    private async Task RemoveChatAndData(TeamChat localTeamChat)
    {
        var localMessagesToRemove = _teamChatMessageStore.Query(t => t.TeamId == localTeamChat.TeamId).ToList();
        // Messages and members are deleted before the chat row, so no member or message is left
        // for a team that no longer has a chat.
        _teamChatMessageStore.Delete(localMessagesToRemove);

        var localTeamMembersToRemove = _teamChatMemberStore.Query(t => t.TeamId == localTeamChat.TeamId).ToList();
        _teamChatMemberStore.Delete(localTeamMembersToRemove);

        await _pushService.UnsubscribeAsync($"Team-{localTeamChat.TeamNotificationId}");
        _teamChatStore.Delete(localTeamChat);
    }

    /// <summary>
    /// This method lets us know waether or not any local chats exist
    /// </summary>
    /// <returns></returns>
    public bool HasChats()
    {
        //Just check for a chat token since without one 
        //, we cannot have team chats
        return _chatTokenStore.Any();
    }

    /// <summary>
    /// This method will call the server portion to get synced team chats
    /// </summary>
    /// <returns></returns>
    public async Task<List<TeamChat>> GetSyncedChatTeamsAsync()
    {
        var syncedAvailableTeams = new List<RequestedTeamChat>();
        var localTeams = _teamChatStore.All().ToList();

        // Both refreshes happen before the request, because a stale token would make the call fail
        // and return an empty list.
        await TokenHelper.RefreshTokenIfExpiringSoon();
        await RefreshChatTokenIfExpiringSoon();
        try
        {
            syncedAvailableTeams = await _chatApiClient.GetAvailableTeamsAsync();
        }
        catch (Exception e)
        {
            // On failure nothing local is changed or deleted, and the caller gets an empty list
            // rather than the cached chats.
            return new List<TeamChat>();
        }

        foreach (var availableTeam in syncedAvailableTeams)
        {
            var localTeamChat = localTeams.FirstOrDefault(c => c.TeamId == availableTeam.TeamId);
            if (localTeamChat == null)
            {
                var newTeamChat = new TeamChat
                {
                    TeamId = availableTeam.TeamId,
                    Name = availableTeam.Name,
                    MemberCount = availableTeam.MemberCount,
                    Logo = availableTeam.Logo
                };

                try
                {
                    _teamChatStore.Add(newTeamChat);
                    //Add newly added teams to the local list for tracking deleted teams
                    localTeams.Add(newTeamChat);
                }
                catch (Exception e)
                {
                    _logger.LogError(e.ToString());
                }

            }
            else
            {
                localTeamChat.Name = availableTeam.Name;
                localTeamChat.MemberCount = availableTeam.MemberCount;
                localTeamChat.Logo = availableTeam.Logo;

                _teamChatStore.Update(localTeamChat);
                //Remove any teams already saved from the localTeam list so only the TeamChats not on the server are removed
                localTeams.Remove(localTeamChat);
            }
        }

        //Remove any local teams not on the server
        _teamChatStore.Delete(localTeams.Where(t => !syncedAvailableTeams.Any(a => a.TeamId == t.TeamId)).ToList());
        return _teamChatStore.All().ToList();
    }

    /// <summary>
    /// This method wil ask the chat API to get all the members for a given team,
    /// and save them to the device in order of team member name
    /// </summary>
    /// <param name="teamChat"></param>
    /// <returns></returns>
    public async Task<List<TeamChatMember2>> GetSyncedTeamChatMembersAsync(TeamChat teamChat)
    {
        // When offline, the method returns an empty list instead of the cached members.
        if (await _connectionService.IsOfflineOrHasPoorConnectionAsync())
            return new List<TeamChatMember2>(); //If there is no internet connection, or the internet connection is poor, don't continue

        var localTeamMembers = _teamChatMemberStore.Query(m => m.TeamId == teamChat.TeamId).ToList();

        await TokenHelper.RefreshTokenIfExpiringSoon();
        await RefreshChatTokenIfExpiringSoon();
        try
        {
            var syncedTeamMembers = await _chatApiClient.GetChatTeamMembersAsync(teamChat.TeamId);

            UpdateLocalTeamMembersWithSynced(localTeamMembers, syncedTeamMembers);
        }
        catch (Exception e)
        {

        }

        return GetLocalTeamChatMembers(teamChat.TeamId);
    }

    private void UpdateLocalTeamMembersWithSynced(List<TeamChatMember2> localTeamMembers, List<RequestedTeamChatMember> syncedTeamMembers)
    {
        // This is a copy. Matched members are removed from it, and whatever is left at the end is
        // deleted as no longer on the server.
        var localTeamMembersLeftToSync = localTeamMembers.ToList();

        foreach (var syncedTeamMember in syncedTeamMembers)
        {

            try
            {
                var syncedPrimaryKey = syncedTeamMember.GetPrimaryKey();
                // The search runs over localTeamMembers, which also holds rows added during this
                // loop. A duplicate in the server list therefore updates the row instead of adding
                // a second one.
                var localTeamMember = localTeamMembers.FirstOrDefault(t => string.Equals(t.PrimaryKey, syncedPrimaryKey));
                if (localTeamMember == null)
                {
                    //No existing record found. Create one.
                    // For the device users, there will always be 
                    // the same amount of local team members as synced since we sync them all at once and they will remain
                    // pretty constant so this should not happen with device users
                    AddTeamChatMember(localTeamMembers, syncedTeamMember);
                }
                else
                {
                    //Update existing record
                    UpdateTeamChatMember(localTeamMembersLeftToSync, syncedTeamMember, localTeamMember);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.ToString());
            }
        }
        //For any team members we don't have on the server remove them from the nocal
        foreach (var teamMemberToDelete in localTeamMembersLeftToSync)
        {
            // This also runs after an individual update failed. A member whose update threw stays
            // in this list and is deleted.
            _teamChatMemberStore.Delete(teamMemberToDelete);
        }
    }

    private void AddTeamChatMember(List<TeamChatMember2> localTeamMembers, RequestedTeamChatMember syncedTeamMember)
    {
        var newTeamMember = new TeamChatMember2
        {
            PrimaryKey = syncedTeamMember.GetPrimaryKey(),
            Id = syncedTeamMember.Id,
            TeamId = syncedTeamMember.TeamId,
            Name = syncedTeamMember.Name,
            Photo = syncedTeamMember.Photo,
            Role = syncedTeamMember.Role,
            Permission = syncedTeamMember.Permission,
            IsSignedUp = syncedTeamMember.IsSignedUp,
            IsDisabled = syncedTeamMember.IsDisabled,
            InitialsBackgroundColorHex = GenerateColor(syncedTeamMember.Id),
            HasSynced = true
        };
        _teamChatMemberStore.Add(newTeamMember);
        localTeamMembers.Add(newTeamMember);
    }

    private void UpdateTeamChatMember(List<TeamChatMember2> localTeamMembersLeftToSync, RequestedTeamChatMember syncedTeamMember, TeamChatMember2 localTeamMember)
    {
        localTeamMember.Name = syncedTeamMember.Name;
        localTeamMember.Photo = syncedTeamMember.Photo;
        localTeamMember.Role = syncedTeamMember.Role;
        localTeamMember.Permission = syncedTeamMember.Permission;
        localTeamMember.IsSignedUp = syncedTeamMember.IsSignedUp;
        localTeamMember.IsDisabled = syncedTeamMember.IsDisabled;
        localTeamMember.HasSynced = true;
        _teamChatMemberStore.Update(localTeamMember);
        localTeamMembersLeftToSync.Remove(localTeamMember);
    }

    /// <summary>
    /// This method brings back the local team chat messages, ordered by date
    /// </summary>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public List<TeamChatMessage> GetLocalTeamChatMessages(int teamId)
    {
        var localTeamChatMessages = _teamChatMessageStore.Query(m => m.TeamId == teamId).OrderBy(x => x.Date).ToList();

        return localTeamChatMessages.ToList();
    }

    /// <summary>
    /// This method brings back the local team chat members, ordered by name
    /// </summary>
    /// <param name="teamId"></param>
    /// <returns></returns>
    public List<TeamChatMember2> GetLocalTeamChatMembers(int teamId)
    {
        var localTeamMembers = _teamChatMemberStore.Query(m => m.TeamId == teamId).OrderBy(x => x.Name).ToList();

        ProcessTeamMembers(localTeamMembers);

        return localTeamMembers.ToList();
    }

    private void ProcessTeamMembers(List<TeamChatMember2> teamMembers)
    {
        teamMembers.ForEach(m =>
        {
            // Takes the first character of each word that is not blank. For example, "Anna Maria
            // Lopez" gives "AL", the first and last initials. Name must not be null, or this
            // throws.
            var namesTogether = m.Name.Split(' ').Where(n => !n.IsNullOrWhiteSpace()).Select(n => n.First()).ToList();

            //Two or more
            if (namesTogether.Count > 1)
            {
                m.InitialsDisplay = namesTogether.First().ToString() + namesTogether.Last();

                //One
            }
            else if (namesTogether.Count == 1)
            {
                m.InitialsDisplay = namesTogether.First().ToString();

                //none
            }
            else
            {
                m.InitialsDisplay = string.Empty;
            }

            // FromArgb is given the stored hex. This works because rows are always created with
            // GenerateColor.
            m.InitialsBackgroundColorColor = Microsoft.Maui.Graphics.Color.FromArgb(m.InitialsBackgroundColorHex);
        });
    }

    /// <summary>
    /// We want color combined with hash because two members with a user in a team with a user in another team
    /// expect to have same color. And since team hash may vary between two apps, we want the server hash here
    /// so the chances are very slim that two mambers have same color.
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    private string GenerateColor(int input)
    {
        using var md5 = MD5.Create();
        // Math.Abs of int.MinValue throws OverflowException, so this line can fail for the one
        // input whose first four hash bytes give that value; any other result is non-negative,
        // which keeps NormalizeHash in range.
        var hash = Math.Abs(BitConverter.ToInt32(md5.ComputeHash(Encoding.UTF8.GetBytes(input.ToString()))));
        // All three components are taken from the same hash, so the colour depends only on the
        // user id. The same user always gets the same colour, even across teams and devices.
        // Example: hash 1000 gives hue 1000 % 360 = 280, saturation 1000 % 25 + 50 = 50 and
        // lightness 1000 % 35 + 25 = 45.
        var hue = NormalizeHash(hash, min: 0, max: 360);
        var saturation = NormalizeHash(hash, min: 50, max: 75);
        var lightness = NormalizeHash(hash, min: 25, max: 60);

        return Microsoft.Maui.Graphics.Color.FromHsla(hue / 360.0, saturation / 100.0, lightness / 100.0).ToHex();
    }
    private int NormalizeHash(int hash, int min, int max)
    {
        // Gives a value from min up to max - 1 when hash is non-negative, so the hue never reaches
        // 360 and saturation never reaches 75. A negative hash would fall below min.
        return (hash % (max - min)) + min;
    }

    public async Task<bool> SendMessageAsync(int teamId, string messageContent)
    {
        await TokenHelper.RefreshTokenIfExpiringSoon();
        await RefreshChatTokenIfExpiringSoon();
        try
        {
            //Let the chat api client handle the nuget issues, because we shouldn't delete the chat token unless on recieving an invalid response
            await _chatApiClient.SendMessageAsync(teamId, messageContent);
        }
        catch (Exception e)
        {
            return false;
        }

        return true;
    }

    public async Task<bool> ReactToMessageAsync(int teamId, string messageId, string reaction)
    {
        await TokenHelper.RefreshTokenIfExpiringSoon();
        await RefreshChatTokenIfExpiringSoon();
        try
        {
            //Let the chat api client handle the nuget issues, because we shouldn't delete the chat token unless on recieving an invalid response
            await _chatApiClient.ReactToMessageAsync(teamId, messageId, reaction);
        }
        catch (Exception e)
        {
            return false;
        }

        return true;
    }

    public async Task ClearChatsAsync()
    {
        // Device users and team topics are unsubscribed before the rows are deleted, because the
        // topic ids are read from those rows.
        var localDeviceTeamChatMembers = GetLocalDeviceUsers();
        foreach (var localDeviceTeamChatMember in localDeviceTeamChatMembers)
        {
            await _pushService.UnsubscribeAsync($"ChatMember-{localDeviceTeamChatMember.Id}");
        }

        var localTeamChats = _teamChatStore.All();
        foreach (var localTeamChat in localTeamChats)
        {
            await _pushService.UnsubscribeAsync($"Team-{localTeamChat.TeamNotificationId}");
        }

        _teamChatMessageStore.DeleteAll();
        _teamChatMemberStore.DeleteAll();
        _teamChatStore.DeleteAll();
        // Removing the tokens also makes HasChats return false, and the next login sends no
        // tokens.
        _chatTokenStore.DeleteAll();
    }

    /// <summary>
    /// This method will add the locally tokenized device chat team members to the 
    /// team chat member collection for officials and team members with roles that say
    /// they moderate chat
    /// </summary>
    /// <param name="fixtures"></param>
    public void AddLocalDeviceChatTeamUsersToFixturesForTeams(ICollection<Fixture> fixtures)
    {
        // Collects both team ids of each fixture with no duplicates, so a single query loads every
        // device user needed.
        var teamIdsForFixtures = fixtures.SelectMany(f => new List<int> { f.HomeTeamId, f.AwayTeamId }).Distinct().ToList();

        var localTeamUsers = _teamChatMemberStore.Query(m => m.IsDeviceUser && teamIdsForFixtures.Contains(m.TeamId)).ToList();

        ProcessTeamMembers(localTeamUsers);
        foreach (var fixture in fixtures)
        {
            var localTeamUsersForFixture = localTeamUsers.Where(m => m.TeamId == fixture.HomeTeamId || m.TeamId == fixture.AwayTeamId).ToList();
            var fixtureChatModerators = localTeamUsersForFixture
                .Where(m => m.Role.HasFlag(RegistrationRole.Official) || m.Role.HasFlag(RegistrationRole.Owner) || m.Role.HasFlag(RegistrationRole.Moderator) || m.Role.HasFlag(RegistrationRole.TeamManager))
                .ToList();

            //If we have a non empty list, give it to the fixture chat team members
            if (fixtureChatModerators.Any())
            {
                fixture.ChatTeamMembers = fixtureChatModerators;
            }
        }

    }

    public async Task<bool> RevokeUserAsync(int teamId, int userId)
    {
        // Only the main token is refreshed here; the chat token is not refreshed before this call.
        await TokenHelper.RefreshTokenIfExpiringSoon();

        #region Remote Data Handling

        try
        {
            await _chatApiClient.RevokeUserAsync(teamId, userId);

        }
        catch (Exception e)
        {
            //Let the chat api client handle the nuget issues, because we shouldn't delete the chat token unless on recieving an invalid response
            return false;
        }

        #endregion
        // The local row is disabled only after the server accepts the revoke, so a failed request
        // changes nothing on the device.
        DisableLocalTeamMember(teamId, userId);

        return true;
    }

    private void DisableLocalTeamMember(int teamId, int userId)
    {
        var localTeamMember = _teamChatMemberStore.Query(m => m.Id == userId && m.TeamId == teamId).FirstOrDefault();
        if (localTeamMember is null)
            return;

        localTeamMember.IsDisabled = true;

        _teamChatMemberStore.Update(localTeamMember);
    }

    public async Task<bool> RecreateTokenAsync(int teamId, int userId)
    {
        await TokenHelper.RefreshTokenIfExpiringSoon();

        #region Remote Data Handling

        var isRecreated = false;
        try
        {
            isRecreated = await _chatApiClient.RecreateTokenAsync(teamId, userId);
        }
        catch (Exception e)
        {
            //Let the chat api client handle the nuget issues, because we shouldn't delete the chat token unless on recieving an invalid response
            return false;
        }

        // The member is enabled only when the server reports success. A false result and an
        // exception both leave the local row unchanged.
        if (isRecreated)
        {
            EnableLocalTeamMember(teamId, userId);
        }

        #endregion

        return isRecreated;
    }

    public TeamChat? GetLocalTeamChat(int teamId)
    {
        return _teamChatStore.Query(t => t.TeamId == teamId).FirstOrDefault();
    }


    public List<TeamChatMember2> GetLocalDeviceUsers()
    {
        return _teamChatMemberStore.Query(m => m.IsDeviceUser).ToList();
    }

    public List<TeamChatMessage> GetLocalTeamChatMessagesEarlierThan(int teamId, DateTime earlierThanDateUtc, int pageSize)
    {
        return _teamChatMessageStore.GetEarlierThanDateForTeam(teamId, earlierThanDateUtc, pageSize);
    }

    private void EnableLocalTeamMember(int teamId, int userId)
    {
        var localTeamMember = _teamChatMemberStore.Query(m => m.Id == userId && m.TeamId == teamId).FirstOrDefault();
        if (localTeamMember is null)
            return;

        localTeamMember.IsDisabled = false;

        _teamChatMemberStore.Update(localTeamMember);
    }

    public List<TeamChat> GetLocalTeamChats()
    {
        return _teamChatStore.All().ToList();
    }

    public async Task RefreshChatTokenIfExpiringSoon()
    {
        //If the token is null or the expiry date is within 1 minute , refresh it
        if (!InMemSettings.HasChatAuthToken() || (InMemSettings.ChatAuthToken!.ExpiresAt - DateTime.UtcNow) < TimeSpan.FromMinutes(1))
        {
            // Called with the default arguments, so an offline or poor connection skips the login
            // and returns without setting a token. Callers then go ahead with whatever token is in
            // memory.
            await LoginAsync();
        }
    }
}
