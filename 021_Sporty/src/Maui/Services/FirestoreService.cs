/*
 * Keeps a team chat's in-memory collections and local stores in step with Firestore. Init keeps
 * the caller's member, message and status collections and two callbacks, then signs out, disposes
 * any running listeners and signs in with a custom token. The public query and listen methods
 * return early or empty while no Firebase user is signed in. The two Listen methods attach
 * snapshot listeners to the team's messages and statuses collections and send each added, modified
 * or removed document to a handler that updates both the shared ObservableCollections and the
 * stores. The Get methods page messages by date into the message store, and new messages trigger a
 * write of the device user's read date back to Firestore.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommonServiceLocator;
using Newtonsoft.Json;
using Plugin.Firebase.Auth;
using Plugin.Firebase.Firestore;
using Sporty.Application.Dal.PersistenceModels.Chat;
using Sporty.Application.Dal.Stores;
using Sporty.Application.Models.Chat;
using GarmeRen;
using Sporty.Maui.Models.Firestore;
using Sporty.Shared.Dal.Stores;
using System.Collections.ObjectModel;

namespace Sporty.Maui.Services
{
    public class FirestoreService : IFirestoreService
    {
        /// <summary>
        /// Base collection names; GetCollectionNameWithPrefix decides the actual Firestore
        /// collection each one maps to.
        /// </summary>
        private const string MessagesKey = "messages";
        private const string StatusesKey = "statuses";

        private readonly ITeamChatMessageStore _teamChatMessageStore;
        private readonly ITeamChatMemberStore _teamChatMemberStore;

        /// <summary>
        /// Static, so the handles are shared by every instance: SignOutAndStopListeningAsync on any
        /// instance disposes listeners that another instance attached.
        /// </summary>
        private static IDisposable _messageSnapshotListener;
        private static IDisposable _statusSnapshotListener;

        /// <summary>
        /// Collections owned by the caller and handed in through Init; the snapshot handlers change
        /// them in place, so Init has to run before either Listen method.
        /// </summary>
        private ObservableCollection<TeamChatMember2> _members;
        private ObservableCollection<TeamChatMessage> _messages;
        private ObservableCollection<TeamChatMemberStatus> _statuses;

        /// <summary>
        /// The insert callback receives Firestore messages that match nothing in _messages; the
        /// update callback receives messages whose read markers must be redrawn.
        /// </summary>
        private System.Action<TeamChatMessage> _insertMessageAction;
        private System.Action<TeamChatMessage> _updateMessageAction;

        public FirestoreService(ITeamChatMessageStore teamChatMessageStore, ITeamChatMemberStore teamChatMemberStore)
        {
            _teamChatMessageStore = teamChatMessageStore;
            _teamChatMemberStore = teamChatMemberStore;
        }

        /// <summary>
        /// Stores the collections and callbacks before authenticating, so they are in place even
        /// when sign-in fails and false is returned.
        /// </summary>
        public async Task<bool> Init(string accessToken, 
                                     ObservableCollection<TeamChatMember2> members,
                                     ObservableCollection<TeamChatMessage> messages,
                                     ObservableCollection<TeamChatMemberStatus> statuses,
                                     System.Action<TeamChatMessage> insertMessageAction,
                                     System.Action<TeamChatMessage> updateMessageAction)
        {
            _members = members;
            _messages = messages;
            _statuses = statuses;

            _insertMessageAction = insertMessageAction;
            _updateMessageAction = updateMessageAction;

            return await AuthenticateAsync(accessToken);
        }

        private async Task<bool> AuthenticateAsync(string accessToken)
        {
            try
            {
                // Signing out first also disposes both listeners, so a repeated Init never leaves
                // a listener from the previous session attached.
                await SignOutAndStopListeningAsync();

                // Success means the custom-token sign-in returned a non-null result;
                // IsAuthenticated then sees a current user.
                return await CrossFirebaseAuth.Current.SignInWithCustomTokenAsync(accessToken) is not null;
            }
            catch (Exception ex)
            {
                // Any sign-in failure is shown to the user through the dialog service resolved
                // from the service locator, and the method reports false rather than throwing.
                await ServiceLocator.Current.GetInstance<Shared.Services.IDialogService>()
                    .AlertAsync("Firestore Exception", ex.Message, "OK");

                return false;
            }
        }

        public async Task SignOutAndStopListeningAsync()
        {
            if (IsAuthenticated())
            {
                // Need to await this otherwise it signs you out during the sign in process
                await CrossFirebaseAuth.Current.SignOutAsync();
            }

            // Setting each handle to null after disposing makes a second call a no-op for that
            // listener.
            if (_messageSnapshotListener is not null)
            {
                _messageSnapshotListener.Dispose();
                _messageSnapshotListener = null;
            }

            if (_statusSnapshotListener is not null)
            {
                _statusSnapshotListener.Dispose();
                _statusSnapshotListener = null;
            }
        }

        public void ListenForFirestoreMessageChanges(int teamId, DateTime? syncFrom)
        {
            try
            {
                // Without a signed-in user no listener is attached and the field keeps its
                // previous value.
                if (!IsAuthenticated())
                    return;

                IQuery query = GetFirestoreCollection(MessagesKey, teamId);

                // Dates are stored as round-trip ("o") strings, so this is a string comparison;
                // strings of that format with the same kind sort in time order, e.g.
                // "2024-01-02T…" > "2024-01-01T…".
                if (syncFrom is not null)
                    query = query.WhereGreaterThan("LastUpdatedDate", syncFrom.Value.ToString("o"));

                // The callback runs for every snapshot; each change is routed by type, and an
                // exception while building the query or attaching is swallowed.
                _messageSnapshotListener = query.AddSnapshotListener<FirestoreMessageDocument>(snapshotUpdate =>
                {
                    foreach (DocumentChange<FirestoreMessageDocument> change in snapshotUpdate.DocumentChanges)
                    {
                        switch (change.ChangeType)
                        {
                            case DocumentChangeType.Added:
                                // For added and modified changes the document is read from the new
                                // snapshot at its new position.
                                var insertDocument = snapshotUpdate.Documents.ElementAt(change.NewIndex);
                                HandleMessageAdded(insertDocument);
                                break;
                            case DocumentChangeType.Modified:
                                var updateDocument = snapshotUpdate.Documents.ElementAt(change.NewIndex);
                                HandleMessageChanged(updateDocument);
                                break;
                            case DocumentChangeType.Removed:
                                // A removed document has no position in the new snapshot, so the
                                // change's own snapshot is used.
                                var deleteDocument = change.DocumentSnapshot;
                                HandleMessageRemoved(deleteDocument);
                                break;
                        }
                    }

                    // Only snapshots with at least one addition, and only when the chat holds any
                    // messages, lead to a read-date update.
                    if (snapshotUpdate.DocumentChanges.Any(c => c.ChangeType == DocumentChangeType.Added) && _messages.Count > 0)
                    {
                        // Takes the Date of the first message in the collection as the date to
                        // mark as read.
                        DateTime latestMessageDate = _messages.Select(m => m.Date).FirstOrDefault();
                        // Picks device-user members who have never read or whose last read is
                        // older; e.g. last read 10:00 with latest 10:05 is selected, last read
                        // 10:05 is not.
                        List<TeamChatMember2> teamChatMembersToUpdate = _members
                            .Where(m => m.IsDeviceUser)
                            .Where(m => m.LastReadDateUtc == null || m.LastReadDateUtc < latestMessageDate)
                            .ToList();

                        if (teamChatMembersToUpdate.Any())
                        {
                            // The write runs on the thread pool and the task is discarded, so the
                            // snapshot callback does not wait on Firestore writes.
                            _ = Task.Run(async () => await SetLastSeenDateOnStatusForUsers(latestMessageDate, teamChatMembersToUpdate, teamId));
                        }
                    }

                });
            }
            catch (Exception)
            {
            }
        }

        public void ListenForFirestoreStatusChanges(int teamId)
        {
            try
            {
                if (!IsAuthenticated())
                    return;

                // Same pattern as the message listener, but every change goes to the status
                // handlers and no write-back follows.
                _statusSnapshotListener = GetFirestoreCollection(StatusesKey, teamId).AddSnapshotListener<FirestoreStatusDocument>(snapshotUpdate =>
                {
                    foreach (DocumentChange<FirestoreStatusDocument> change in snapshotUpdate.DocumentChanges)
                    {
                        switch (change.ChangeType)
                        {
                            case DocumentChangeType.Added:
                                var insertDocument = snapshotUpdate.Documents.ElementAt(change.NewIndex);
                                HandleStatusAdded(insertDocument);
                                break;
                            case DocumentChangeType.Modified:
                                var updateDocument = snapshotUpdate.Documents.ElementAt(change.NewIndex);
                                HandleStatusModified(updateDocument);
                                break;
                            case DocumentChangeType.Removed:
                                var deleteDocument = change.DocumentSnapshot;
                                HandleStatusRemoved(deleteDocument);
                                break;
                        }
                    }
                });
            }
            catch (Exception)
            {
            }
        }

        public async Task<List<TeamChatMessage>> GetRemoteMessagesEarlierThanDateForTeam(int teamId, DateTime? earlierThanDate, int pageSize)
        {
            try
            {
                if (!IsAuthenticated())
                    return [];

                var query = GetFirestoreCollection(MessagesKey, teamId);

                // Subtracting one millisecond widens the gap below the bound: for 10:00:00.500
                // only documents with Date before 10:00:00.499 match.
                if (earlierThanDate is not null)
                    query = query.WhereLessThan("Date", earlierThanDate.Value
                        .AddMilliseconds(-1)
                        .ToString("o"));

                // The server orders by Date with the descending flag and caps the page at
                // pageSize; the results are then sorted newest first locally.
                var remoteMessagesEarlierThanDate = (await query.OrderBy("Date", true)
                .LimitedTo(pageSize)
                .GetDocumentsAsync<FirestoreMessageDocument>())
                .Documents
                .Select(m => GetMessageFromDocument(m))
                .OrderByDescending(m => m.Date)
                .ToArray();

                // Fetched messages are added to the local store as they come, with no check for
                // ones already stored.
                _teamChatMessageStore.AddRange(remoteMessagesEarlierThanDate);

                return remoteMessagesEarlierThanDate.ToList();
            }
            catch (Exception ex)
            {
                return [];
            }
        }
        public async Task<List<TeamChatMessage>> GetRemoteMessagesLaterThanDateForTeam(int teamId, DateTime? laterThanDateUtc)
        {
            try
            {
                if (!IsAuthenticated())
                    return [];

                var query = GetFirestoreCollection(MessagesKey, teamId);

                // Adding one millisecond moves the lower bound up: for 10:00:00.500 only Dates
                // after 10:00:00.501 match. With no date, every message of the team is fetched.
                if (laterThanDateUtc is not null)
                    query = query.WhereGreaterThan("Date", laterThanDateUtc.Value
                        .AddMilliseconds(1)
                        .ToString("o"));

                // No LimitedTo here, so the whole matching range is read in one call.
                var remoteMessagesEarlierThanDate = (await query.OrderBy("Date", true)
                .GetDocumentsAsync<FirestoreMessageDocument>())
                .Documents
                .Select(m => GetMessageFromDocument(m))
                .OrderByDescending(m => m.Date)
                .ToArray();

                _teamChatMessageStore.AddRange(remoteMessagesEarlierThanDate);

                return remoteMessagesEarlierThanDate.ToList();
            }
            catch (Exception ex)
            {
                return [];
            }
        }

        private bool IsAuthenticated() => CrossFirebaseAuth.Current.CurrentUser is not null;

        /// <summary>
        /// Throws if the document's Date is missing or not parseable; RoundtripKind keeps the UTC
        /// or local kind written by the "o" format.
        /// </summary>
        private DateTime ParseDocumentDate(IDocumentSnapshot<FirestoreMessageDocument> document) => DateTime.Parse(document.Data.Date, null, System.Globalization.DateTimeStyles.RoundtripKind);

        /// <summary>
        /// TeamId is held as a string in the documents, so the integer is converted before
        /// filtering.
        /// </summary>
        private IQuery GetFirestoreCollection(string name, int teamId) => CrossFirebaseFirestore.Current
            .GetCollection(GetCollectionNameWithPrefix(name))
            .WhereEqualsTo("TeamId", teamId.ToString());

        private string GetCollectionNameWithPrefix(string collectionName)
        {
            // The bare name is used only when the API domain contains the fixed host string; any
            // other domain reads and writes the "UAT-" prefixed collection.
            return AppSettings.ApiDomainUri.Contains("www.clubteams.example")
            ? collectionName
            : $"UAT-{collectionName}";
        }


        private void HandleMessageAdded(IDocumentSnapshot<FirestoreMessageDocument> document)
        {
            // Conversion throws on an unparseable Date or TeamId, and the exception surfaces
            // inside the snapshot callback.
            TeamChatMessage newMessage = GetMessageFromDocument(document);

            // There is an issue with our IDs will sometimes not be correct when looking up a message.
            // How it works, is when a message comes in for us from firebase, We check our messages that we have on our.
            // View model and we try find a match based on 3 fields. Message, TeamId and Id
            // The Id of a given message changes dependant on where it came from.
            // If we have a local message and it's been sent (but not stored locally yet)
            // The ID will be the Firebase generated Id
            // This is because we save the firebase id and then save this message in the same response

            // That last bit is the issue. "So if we are both the creator of the message, and then we try find it in the list of messages,
            // we will have the Firebase generated ID instead as it's assigned before we get a response from the api server.


            var existingTeamChatMessage = _messages
                .Where(x => x.Id == null || x.Id == newMessage.Id)
                .Where(x => x.Message == newMessage.Message)
                .Where(x => x.TeamId == newMessage.TeamId)
                .FirstOrDefault();

            if (existingTeamChatMessage is null)
            {
                _insertMessageAction(newMessage);
            }
            else
            {
                // The matched instance is updated in place so existing bindings to it stay valid,
                // and its Id becomes the Firestore document id.
                existingTeamChatMessage.Id = newMessage.Id;
                existingTeamChatMessage.Date = newMessage.Date;
                existingTeamChatMessage.Reactions = newMessage.Reactions;
                existingTeamChatMessage.LastUpdatedDate = newMessage.LastUpdatedDate;
            }

            // The store is matched by document id alone, independent of the in-memory match above.
            var messageExists = _teamChatMessageStore.Query(m => m.Id == document.Reference.Id).FirstOrDefault();

            if (messageExists is null)
            {
                _teamChatMessageStore.Add(newMessage);
            }
            else
            {
                // Only the date, reactions and last-updated fields are refreshed for an already
                // stored message.
                messageExists.Date = newMessage.Date;
                messageExists.ReactionsJson = newMessage.ReactionsJson;
                messageExists.LastUpdatedDate = newMessage.LastUpdatedDate;

                _teamChatMessageStore.Update(messageExists);
            }

        }

        private void HandleMessageRemoved(IDocumentSnapshot<FirestoreMessageDocument> document)
        {
            // Removal matches by document id only; a message not yet holding that id stays in the
            // collection.
            TeamChatMessage existingTeamChatMessage = _messages
                .Where(x => x.Id == document.Reference.Id)
                .FirstOrDefault();

            if (existingTeamChatMessage is not null)
                _messages.Remove(existingTeamChatMessage);

            var existingMessage = _teamChatMessageStore.Query(m => m.Id == document.Reference.Id).FirstOrDefault();

            if (existingMessage is not null)
                _teamChatMessageStore.Delete(existingMessage);
        }

        private void HandleMessageChanged(IDocumentSnapshot<FirestoreMessageDocument> document)
        {
            TeamChatMessage newMessage = GetMessageFromDocument(document);

            // Unlike additions, a change is applied only to a message already holding the document
            // id; unmatched changes are not inserted.
            var existingTeamChatMessage = _messages
                .Where(x => x.Id == document.Reference.Id)
                .FirstOrDefault();

            if (existingTeamChatMessage is not null)
            {
                existingTeamChatMessage.UserIdsCsv = newMessage.UserIdsCsv;
                existingTeamChatMessage.Message = newMessage.Message;
                existingTeamChatMessage.Date = newMessage.Date;
                existingTeamChatMessage.Reactions = newMessage.Reactions;
                existingTeamChatMessage.ReactionsJson = newMessage.ReactionsJson;
                existingTeamChatMessage.LastUpdatedDate = newMessage.LastUpdatedDate;
            }

            var messageExists = _teamChatMessageStore.Query(x => x.Id == document.Reference.Id).FirstOrDefault();

            if (messageExists is not null)
            {
                messageExists.UserIdsCsv = newMessage.UserIdsCsv;
                messageExists.Message = newMessage.Message;
                messageExists.Date = newMessage.Date;
                messageExists.ReactionsJson = newMessage.ReactionsJson;
                messageExists.LastUpdatedDate = newMessage.LastUpdatedDate;
                _teamChatMessageStore.Update(messageExists);
            }
        }

        /// <summary>
        /// Called from the message listener; writes a read date for each given member into the
        /// statuses collection, updating existing documents and creating missing ones.
        /// </summary>
        public async Task SetLastSeenDateOnStatusForUsers(DateTime latestMessageDate, List<TeamChatMember2> teamChatMembersToUpdate, int teamId)
        {
            if (!IsAuthenticated())
                return;
            
            if (!teamChatMembersToUpdate.Any())
                return;

            // Firestore stores UserId as a string, so member ids are converted to match the
            // WhereFieldIn filter.
            object[] teamChatMemberIds = teamChatMembersToUpdate.Select(m => m.Id.ToString()).ToArray();

            var collectionName = GetCollectionNameWithPrefix(StatusesKey);

            var existingStatuses = await CrossFirebaseFirestore.Current.GetCollection(collectionName)
                .WhereEqualsTo("TeamId", teamId.ToString())
                .WhereFieldIn("UserId", teamChatMemberIds)
                .GetDocumentsAsync<FirestoreStatusDocument>();

            // The same single-field update is reused for every status document being changed.
            var updates = new Dictionary<object, object>()
            {
                { "LastRead", latestMessageDate.ToString("o") }
            };

            // Documents whose stored string already equals the new date are skipped, so unchanged
            // statuses cause no write.
            List<Task> tasks = existingStatuses.Documents.Where(d => d.Data.LastReadDateUtc != latestMessageDate.ToString("o")).Select(d => d.Reference.UpdateDataAsync(updates)).ToList();

            var existingUserStatuses = existingStatuses.Documents.Select(d => GetStatusFromDocument(d)).ToList();

            var existingUserStatusUserIds = existingUserStatuses.Select(s => s.UserId).ToList();

            // Members are matched against the parsed integer user ids of the fetched statuses;
            // e.g. members 4 and 9 with a status only for 4 leaves 9 to create.
            var teamChatMembersWithoutStatus = teamChatMembersToUpdate.Where(m => !existingUserStatusUserIds.Contains(m.Id));

            // Each missing member gets a new status document holding its ids as strings and the
            // read date in "o" format.
            tasks.AddRange(teamChatMembersWithoutStatus
                .Select(m => CrossFirebaseFirestore.Current.GetCollection(collectionName).AddDocumentAsync(new FirestoreStatusDocument()
                {
                    UserId = m.Id.ToString(),
                    TeamId = m.TeamId.ToString(),
                    LastReadDateUtc = latestMessageDate.ToString("o")
                })).ToList());

            // Updates and creations run concurrently; the first failure is rethrown to whoever
            // awaits this method.
            await Task.WhenAll(tasks);
        }

        private TeamChatMessage GetMessageFromDocument(IDocumentSnapshot<FirestoreMessageDocument> document)
        {
            // UserIds are joined with commas, e.g. ["4","9"] becomes "4,9"; a missing or
            // unparseable LastUpdatedDate becomes null rather than throwing.
            TeamChatMessage teamChatMessage = new()
            {
                Date = ParseDocumentDate(document),
                Message = document.Data.Message,
                Id = document.Reference.Id,
                TeamId = int.Parse(document.Data.TeamId),
                UserIdsCsv = string.Join(",", document.Data.UserIds),
                Reactions = document.Data.Reactions,
                ReactionsJson = JsonConvert.SerializeObject(document.Data.Reactions),
                LastUpdatedDate = DateTime.TryParse(document.Data.LastUpdatedDate, null, System.Globalization.DateTimeStyles.RoundtripKind, out DateTime parsedDate)
                ? parsedDate
                : null
            };

            return teamChatMessage;
        }
        private void HandleStatusAdded(IDocumentSnapshot<FirestoreStatusDocument> document)
        {
            TeamChatMemberStatus newStatus = GetStatusFromDocument(document);

            // The previous read date is captured before it is overwritten so
            // UpdateSeenMessagesForMemberBasedOnDates can redraw the message that held the old
            // marker.
            var existingStatus = _statuses.Where(x => x.UserId == newStatus.UserId).FirstOrDefault();

            DateTime? lastReadDateUtc = existingStatus?.LastReadDateUtc;

            if (existingStatus is null)
            {
                _statuses.Add(newStatus);
            }
            else
            {
                existingStatus.LastReadDateUtc = newStatus.LastReadDateUtc;
                existingStatus.UserTypingDateUtc = newStatus.UserTypingDateUtc;
            }

            // The stored member is matched on both user and team id here, while the modified and
            // removed handlers match on user id only.
            var userMemberExists = _teamChatMemberStore.Query(m => m.Id == newStatus.UserId && m.TeamId == newStatus.TeamId).FirstOrDefault();

            if (userMemberExists is not null)
            {
                userMemberExists.LastReadDateUtc = newStatus.LastReadDateUtc;
                userMemberExists.UserTypingDateUtc = newStatus.UserTypingDateUtc;
                _teamChatMemberStore.Update(userMemberExists);
            }
            // Redraws the message at the old read date and the one at the new read date.
            UpdateSeenMessagesForMemberBasedOnDates(lastReadDateUtc, newStatus);
        }

        private void HandleStatusRemoved(IDocumentSnapshot<FirestoreStatusDocument> document)
        {
            TeamChatMemberStatus removedStatus = GetStatusFromDocument(document);

            var existingStatus = _statuses.Where(x => x.UserId == removedStatus.UserId).FirstOrDefault();

            if (existingStatus is not null)
            {
                _statuses.Remove(existingStatus);
            }

            // Clearing the dates in the store leaves the member record itself in place.
            var userMemberExists = _teamChatMemberStore.Query(m => m.Id == removedStatus.UserId).FirstOrDefault();

            if (userMemberExists is not null)
            {
                userMemberExists.LastReadDateUtc = null;
                userMemberExists.UserTypingDateUtc = null;
                _teamChatMemberStore.Update(userMemberExists);
            }
            // With a null status only the message at the removed read date is redrawn.
            UpdateSeenMessagesForMemberBasedOnDates(removedStatus.LastReadDateUtc, null);
        }

        private void HandleStatusModified(IDocumentSnapshot<FirestoreStatusDocument> document)
        {
            TeamChatMemberStatus modifiedStatus = GetStatusFromDocument(document);

            var existingStatus = _statuses.Where(x => x.UserId == modifiedStatus.UserId).FirstOrDefault();

            // Null when the status was never seen, in which case only the new read date's message
            // is redrawn.
            DateTime? lastReadDateUtc = existingStatus?.LastReadDateUtc;

            if (existingStatus is not null)
            {
                existingStatus.LastReadDateUtc = modifiedStatus.LastReadDateUtc;
                existingStatus.UserTypingDateUtc = modifiedStatus.UserTypingDateUtc;
            }

            var userMemberExists = _teamChatMemberStore.Query(x => x.Id == modifiedStatus.UserId).FirstOrDefault();

            if (userMemberExists is not null)
            {
                userMemberExists.LastReadDateUtc = modifiedStatus.LastReadDateUtc;
                userMemberExists.UserTypingDateUtc = modifiedStatus.UserTypingDateUtc;
                _teamChatMemberStore.Update(userMemberExists);
            }
            UpdateSeenMessagesForMemberBasedOnDates(lastReadDateUtc, modifiedStatus);
        }

        /// <summary>
        /// Redraws messages whose Date exactly equals a read date; e.g. old 10:00, new 10:05
        /// redraws both messages, while old equal to new redraws only the 10:05 one once.
        /// </summary>
        public void UpdateSeenMessagesForMemberBasedOnDates(DateTime? dateToRemoveFrom, TeamChatMemberStatus status)
        {
            if (dateToRemoveFrom.HasValue && dateToRemoveFrom != status?.LastReadDateUtc)
            {
                var messageFromLastSeen = _messages.Where(m => m.Date == dateToRemoveFrom.Value).FirstOrDefault();
                
                if (messageFromLastSeen is not null)
                    _updateMessageAction(messageFromLastSeen);
            }

            // HasLastReadDateBeenSet is set only when a message with exactly that date is in the
            // collection.
            if (status?.LastReadDateUtc.HasValue ?? false)
            {

                var messageChanged = _messages.Where(m => m.Date == status.LastReadDateUtc.Value).FirstOrDefault();

                if (messageChanged is not null)
                {
                    _updateMessageAction(messageChanged);
                    status.HasLastReadDateBeenSet = true;
                }
            }
        }

        private TeamChatMemberStatus GetStatusFromDocument(IDocumentSnapshot<FirestoreStatusDocument> document)
        {
            // DateTime.Parse throws if LastReadDateUtc is missing or unparseable;
            // UserTypingDateUtc is not set here, so the handlers copy its default.
            return new TeamChatMemberStatus()
            {
                UserId = int.Parse(document.Data.UserId),
                TeamId = int.Parse(document.Data.TeamId),
                LastReadDateUtc = DateTime.Parse(document.Data.LastReadDateUtc, null, System.Globalization.DateTimeStyles.RoundtripKind),
            };
        }
    }
}
