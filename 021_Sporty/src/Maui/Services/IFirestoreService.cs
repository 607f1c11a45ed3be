/*
 * Contract for team chat sync with Firestore. Init takes an access token, three observable
 * collections for members, messages and statuses, and callbacks for inserted and updated messages,
 * and reports success as a bool. Message and status listening are both per team id, and message
 * listening can take an optional start date. Remote messages can be fetched earlier or later than
 * a given date.
 */
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Models.Chat;
using System.Collections.ObjectModel;

namespace Sporty.Maui.Services;

public interface IFirestoreService
{
    Task<bool> Init(string accessToken,
        ObservableCollection<TeamChatMember2> members,
        ObservableCollection<TeamChatMessage> messages,
        ObservableCollection<TeamChatMemberStatus> statuses,
        Action<TeamChatMessage> insertMessageAction,
        Action<TeamChatMessage> updateMessageAction);

    Task SignOutAndStopListeningAsync();
    void ListenForFirestoreMessageChanges(int teamId, DateTime? syncFrom);
    Task SetLastSeenDateOnStatusForUsers(DateTime latestMessageDate, List<TeamChatMember2> teamChatMembersToUpdate, int teamId);
    void ListenForFirestoreStatusChanges(int teamId);
    Task<List<TeamChatMessage>> GetRemoteMessagesEarlierThanDateForTeam(int teamId, DateTime? earlierThanUtc, int earlierThanDate);
    Task<List<TeamChatMessage>> GetRemoteMessagesLaterThanDateForTeam(int teamChatTeamId, DateTime? date);
}
